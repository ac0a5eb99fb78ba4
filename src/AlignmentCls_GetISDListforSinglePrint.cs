/*
 * Loads one saved intersection-sight-distance record for a single printout and flattens it into an
 * ISDVM view model. The record and its linked roadway, alignment and profile rows are read in one
 * query. Most columns are copied across unchanged. A few printable labels are derived along the
 * way: a pass/fail string, major and minor road names, and type and design-vehicle names.
 */
using System.Collections.Generic;
using System.Linq;
namespace GALBERIX {
    public partial class AlignmentCls {
        /// <summary>
        /// Returns a list rather than a single object, so a caller gets an empty list, not null,
        /// when nothing matches. The list holds every row in the current default project whose ID
        /// equals id.
        /// </summary>
        public static List<ISDVM> GetISDListforSinglePrint(int id) {
            // Both filters must hold. An id that belongs to a different project yields an empty
            // list, because the project check uses PublicFunction.DefaultProjectId and not the
            // record's own project. The orderby on Name only matters if more than one row shares
            // the id. ToList runs the query immediately, so the result is an in-memory list and
            // holds no live query.
            return (from iv in db.TblISDs
                    where iv.ProjectId == PublicFunction.DefaultProjectId && iv.ID == id
                    orderby iv.Name
                    select new ISDVM {
                        // Most members copy the column of the same name. The derived ones are
                        // these: MeetStr turns IsMeet into text, for example true gives "OK" and
                        // false gives "NO". Major names come from the plain navigation properties
                        // and minor names from the ones ending in 1, for roadway, alignment and
                        // profile alike. Type and DesignVehicle are labels looked up through
                        // PublicFunction from TypeId and DesignVehicleType. The raw TypeId,
                        // DesignVehicleType and IsMeet are still copied, so the print model
                        // carries both the codes and their labels. A change to one of these member
                        // lists should keep the major and minor pairs matched.
                        DesignVehicleType = iv.DesignVehicleType,
                        EyeHeight = iv.EyeHeight,
                        MeetStr = iv.IsMeet ? "OK" : "NO",
                        RTMajorDesignSpeed = iv.RTMajorDesignSpeed,
                        LTMajorDesignSpeed = iv.LTMajorDesignSpeed,
                        MajorIsInbound = iv.MajorIsInbound,
                        PAMajorProfileGrade = iv.PAMajorProfileGrade,
                        PFMajorProfileGrade = iv.PFMajorProfileGrade,
                        PGMajorProfileGrade = iv.PGMajorProfileGrade,
                        MajorRoadName = iv.TblRoadwayInProject.RoadwayName,
                        MinorRoadName = iv.TblRoadwayInProject1.RoadwayName,
                        Type = PublicFunction.GetISDType(iv.TypeId),
                        MinorDesignSpeed = iv.MinorDesignSpeed,
                        MinorIsInbound = iv.MinorIsInbound,
                        PBMinorProfileGrade = iv.PBMinorProfileGrade,
                        Name = iv.Name,
                        Note = iv.Note,
                        ObjectHeight = iv.ObjectHeight,
                        Obstruction = iv.Obstruction,
                        PAX = iv.PAX,
                        PAY = iv.PAY,
                        PBX = iv.PBX,
                        PBY = iv.PBY,
                        PCX = iv.PCX,
                        PCY = iv.PCY,
                        PDX = iv.PDX,
                        PDY = iv.PDY,
                        PEX = iv.PEX,
                        PEY = iv.PEY,
                        PFX = iv.PFX,
                        PFY = iv.PFY,
                        PGX = iv.PGX,
                        PGY = iv.PGY,
                        PAOffset = iv.PAOffset,
                        PBOffset = iv.PBOffset,
                        PCOffset = iv.PCOffset,
                        PDOffset = iv.PDOffset,
                        PEOffset = iv.PEOffset,
                        PFOffset = iv.PFOffset,
                        PGOffset = iv.PGOffset,
                        PASta = iv.PASta,
                        PBSta = iv.PBSta,
                        PCSta = iv.PCSta,
                        PDSta = iv.PDSta,
                        PESta = iv.PESta,
                        PFSta = iv.PFSta,
                        PGSta = iv.PGSta,
                        PHX = iv.PHX,
                        PHY = iv.PHY,
                        PHSta = iv.PHSta,
                        PHOffset = iv.PHOffset,
                        PDMajorProfileGrade = iv.PDMajorProfileGrade,
                        PMLOffset = iv.PMLOffset,
                        PMLSta = iv.PMLSta,
                        PMLX = iv.PMLX,
                        PMLY = iv.PMLY,
                        PMROffset = iv.PMROffset,
                        PMRSta = iv.PMRSta,
                        PMRX = iv.PMRX,
                        PMRY = iv.PMRY,
                        TypeId = iv.TypeId,
                        VeriferDate = iv.VeriferDate,
                        Verifier = iv.Verifier,
                        CheckDate = iv.CheckDate,
                        Checker = iv.Checker,
                        DesignDate = iv.DesignDate,
                        Designer = iv.Designer,
                        DgnFile = iv.DgnFile,
                        MajorRoadAlignmentName = iv.TblAlignmentInProject.AlignmentName,
                        MinorRoadAlignmentName = iv.TblAlignmentInProject1.AlignmentName,
                        MajorRoadProfileName = iv.TblProfileInAlignment.Name,
                        MinorRoadProfileName = iv.TblProfileInAlignment1.Name,
                        Legend = iv.Legend,
                        DesignVehicle = PublicFunction.GetDesignVehicleName(iv.DesignVehicleType),
                        IsMeet = iv.IsMeet,
                        AdjFactorLT = iv.AdjFactorLT,
                        AdjFactorRT = iv.AdjFactorRT,
                        ckCase1 = iv.ckCase1,
                        ckCase2 = iv.ckCase2,
                        ckCase3 = iv.ckCase3,
                        ckCase4 = iv.ckCase4,
                        ISDProvidedLT = iv.ISDProvidedLT,
                        ISDProvidedRT = iv.ISDProvidedRT,
                        ISDRequiredLT = iv.ISDRequiredLT,
                        ISDRequiredRT = iv.ISDRequiredRT,
                        LaneLT1 = iv.LaneLT1,
                        LaneLT2 = iv.LaneLT2,
                        LaneLT3 = iv.LaneLT3,
                        LaneLT4 = iv.LaneLT4,
                        LaneRT1 = iv.LaneRT1,
                        LaneRT2 = iv.LaneRT2,
                        LaneRT3 = iv.LaneRT3,
                        LaneRT4 = iv.LaneRT4,
                        MeetLT = iv.MeetLT,
                        MeetRT = iv.MeetRT,
                        TimeGapLT = iv.TimeGapLT,
                        TimeGapRT = iv.TimeGapRT,
                        KeyCaseLT = iv.KeyCaseLT,
                        KeyCaseRT = iv.KeyCaseRT,
                        LaneLT = iv.LaneLT,
                        LaneRT = iv.LaneRT
                    }).ToList();
        }
    }
}
