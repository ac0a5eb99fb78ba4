/*
 * Loads one TblISDs row by its ID through the static db member and returns it as an ISDVM view
 * model. The LINQ query copies the row's columns field for field. It also resolves display names
 * for the major and minor road's alignment, profile and roadway from related tables. The method
 * builds nothing else and changes no data.
 */
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data.Common;
namespace GALBERIX
{
    public partial class AlignmentCls
    {
/// <summary>
/// Matches on ID with FirstOrDefault, so a missing row yields the default ISDVM value (null if
/// ISDVM is a class) rather than an exception. No ordering is applied, so if several rows shared an
/// ID, the one returned would be whichever the database gives first.
/// </summary>
public static ISDVM GetISD(int id)
        {
         

             // The whole projection sits inside the query, so the provider builds a single
             // statement reading only the listed columns. Names are read through related-table
             // references: the unnumbered ones (TblAlignmentInProject, TblProfileInAlignment,
             // TblRoadwayInProject) feed the major road fields. Those ending in 1 feed the minor
             // road fields, so swapping them would swap major and minor names.
             return   (from iv in db.TblISDs
                          where iv.ID == id
                          select new ISDVM()
                          {
                             // Every ISDVM property is assigned explicitly from the column of the
                             // same name. A new column added to TblISDs and ISDVM stays at its
                             // default in the result until a matching assignment is added here.
                             // MajorRoadAlignmentId is the only ID cast to int?, so its view-model
                             // type can hold a missing value even where the column type differs.
                             ID = iv.ID,
                             DesignVehicleType=iv.DesignVehicleType,EyeHeight=iv.EyeHeight,IsMeet=iv.IsMeet,
                             RTMajorDesignSpeed=iv.RTMajorDesignSpeed,LTMajorDesignSpeed=iv.LTMajorDesignSpeed,
                              MajorIsInbound=iv.MajorIsInbound,
                               PAMajorProfileGrade=iv.PAMajorProfileGrade,
                              PFMajorProfileGrade=iv.PFMajorProfileGrade,                              PGMajorProfileGrade=iv.PGMajorProfileGrade,                              MajorRoadAlignmentName=iv.TblAlignmentInProject.AlignmentName,
               MajorRoadProfileName=iv.TblProfileInAlignment.Name,MajorRoadName=iv.TblRoadwayInProject.RoadwayName,
                MinorRoadAlignmentName=iv.TblAlignmentInProject1.AlignmentName, MinorRoadProfileName=iv.TblProfileInAlignment1.Name,
                                 MinorRoadName=iv.TblRoadwayInProject1.RoadwayName,
                            
                            MajorRoadAlignmentId =(int?)iv.MajorRoadAlignmentId,
                             MajorRoadId=iv.MajorRoadId,                             MajorRoadProfileId =iv.MajorRoadProfileId,
                             MinorRoadAlignmentId=iv.MinorRoadAlignmentId,
                             MinorRoadId = iv.MinorRoadId,                             MinorRoadProfileId=iv.MinorRoadProfileId,
                            MinorDesignSpeed=iv.MinorDesignSpeed,
                             MinorIsInbound=iv.MinorIsInbound,
                              PBMinorProfileGrade =iv.PBMinorProfileGrade,
                               Name =iv.Name,
                              Note = iv.Note,                ObjectHeight =iv.ObjectHeight,
                             Obstruction =iv.Obstruction,
                               PAX =iv.PAX,
                              PAY=iv.PAY, PBX =iv.PBX,
                             PBY = iv.PBY,

                              PCX = iv.PCX,PCY =iv.PCY,
                              PDX = iv.PDX,PDY =iv.PDY,
                              PEX =iv.PEX,PEY =iv.PEY,
                              PFX =iv.PFX,PFY =iv.PFY,
                              PGX =iv.PGX, PGY = iv.PGY,
                              PDMajorProfileGrade =iv.PDMajorProfileGrade,
                              PMLOffset =iv.PMLOffset,PMLSta =iv.PMLSta,PMLX =iv.PMLX, PMLY =iv.PMLY,
               PMROffset =iv.PMROffset,PMRSta =iv.PMRSta,PMRX =iv.PMRX,PMRY =iv.PMRY,PAOffset =iv.PAOffset,
                             PBOffset =iv.PBOffset,PCOffset =iv.PCOffset,PDOffset =iv.PDOffset,
                              PEOffset =iv.PEOffset,PFOffset =iv.PFOffset,PGOffset =iv.PGOffset,
                               PASta =iv.PASta,PBSta =iv.PBSta, PCSta =iv.PCSta,
                              PDSta =iv.PDSta,PESta =iv.PESta,PFSta =iv.PFSta,
                               PGSta =iv.PGSta,PHX =iv.PHX,PHY =iv.PHY,PHSta =iv.PHSta,PHOffset =iv.PHOffset,
                              TypeId =iv.TypeId, VeriferDate =iv.VeriferDate, Verifier=iv.Verifier, CheckDate =iv.CheckDate,
                                Checker =iv.Checker, DesignDate =iv.DesignDate, Designer =iv.Designer, DgnFile =iv.DgnFile,

                              Legend =iv.Legend,AdjFactorLT =iv.AdjFactorLT, AdjFactorRT=iv.AdjFactorRT,ckCase1 =iv.ckCase1,
                               ckCase2 =iv.ckCase2, ckCase3 =iv.ckCase3, ckCase4 =iv.ckCase4, ISDProvidedLT=iv.ISDProvidedLT,
                              ISDProvidedRT =iv.ISDProvidedRT, ISDRequiredLT =iv.ISDRequiredLT, ISDRequiredRT =iv.ISDRequiredRT,
                              LaneLT1= iv.LaneLT1,LaneLT2= iv.LaneLT2,LaneLT3= iv.LaneLT3,LaneLT4= iv.LaneLT4,
                              LaneRT1 = iv.LaneRT1,LaneRT2= iv.LaneRT2,LaneRT3= iv.LaneRT3,LaneRT4= iv.LaneRT4,
                              MeetLT=iv.MeetLT,MeetRT=iv.MeetRT,TimeGapLT=iv.TimeGapLT,TimeGapRT=iv.TimeGapRT,
                              KeyCaseLT=iv.KeyCaseLT,KeyCaseRT=iv.KeyCaseRT,LaneLT=iv.LaneLT,LaneRT=iv.LaneRT
 }
                          ).FirstOrDefault() ;

        }

    }
}
