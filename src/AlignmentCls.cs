/*
 * Stores and lists intersection sight distance records for the default project through the shared
 * db data context. SaveISD copies an ISDVM view model onto a TblISD row field by field. It updates
 * the existing row when the view model carries a positive ID and inserts a new row otherwise, then
 * returns the row's ID. GetISDList reads the saved rows back as lightweight ISDSummaryVM items,
 * limited to PublicFunction.DefaultProjectId. Both methods depend on db being ready before they
 * are called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace GALBERIX
{
    public partial class AlignmentCls
    {
        /// <summary>
        /// Upsert keyed on iv.ID, which returns the ID a caller can use to reopen the record. The
        /// update and insert branches each list every mapped column by hand. A column added to
        /// TblISD or ISDVM must be added to both branches, or it will save on one path and silently
        /// keep its default on the other.
        /// </summary>
        static public int SaveISD(ISDVM iv)
        {
            // Any ID of zero or below, including the default 0 of a fresh view model, takes the
            // insert branch. For example, ID 0 inserts and ID 7 updates row 7.
            if (iv.ID > 0)
            {
                // First throws InvalidOperationException when no row has this ID, for example a
                // record deleted after the view model was loaded. The exception leaves this method
                // and nothing is saved.
                var t = db.TblISDs.First(x => x.ID == iv.ID);
                // Each assignment overwrites the stored value whether or not it changed. A null or
                // empty value in the view model therefore clears the column rather than keeping
                // the old value.
                t.DesignVehicleType = iv.DesignVehicleType;
                t.EyeHeight = iv.EyeHeight;
                t.IsMeet = iv.IsMeet;
                t.RTMajorDesignSpeed = iv.RTMajorDesignSpeed;
                t.LTMajorDesignSpeed = iv.LTMajorDesignSpeed;
                t.MajorIsInbound = iv.MajorIsInbound;
                t.PAMajorProfileGrade = iv.PAMajorProfileGrade;
                t.PFMajorProfileGrade = iv.PFMajorProfileGrade;
                t.PGMajorProfileGrade = iv.PGMajorProfileGrade;
                t.MajorRoadAlignmentId = iv.MajorRoadAlignmentId;
                t.MajorRoadId = iv.MajorRoadId;
                t.MajorRoadProfileId = iv.MajorRoadProfileId;
                t.MinorDesignSpeed = iv.MinorDesignSpeed;
                t.MinorIsInbound = iv.MinorIsInbound;
                t.PBMinorProfileGrade = iv.PBMinorProfileGrade;
                t.MinorRoadAlignmentId = iv.MinorRoadAlignmentId;
                t.MinorRoadId = iv.MinorRoadId;
                t.MinorRoadProfileId = iv.MinorRoadProfileId;
                t.Name = iv.Name;
                t.Note = iv.Note;
                t.ObjectHeight = iv.ObjectHeight;
                t.Obstruction = iv.Obstruction;
                t.PAX = iv.PAX;
                t.PAY = iv.PAY;
                t.PBX = iv.PBX;
                t.PBY = iv.PBY;
                t.PCX = iv.PCX;
                t.PCY = iv.PCY;
                t.PDX = iv.PDX;
                t.PDY = iv.PDY;
                t.PEX = iv.PEX;
                t.PEY = iv.PEY;
                t.PFX = iv.PFX;
                t.PFY = iv.PFY;
                t.PGX = iv.PGX;
                t.PGY = iv.PGY;
                t.PAOffset = iv.PAOffset;
                t.PBOffset = iv.PBOffset;
                t.PCOffset = iv.PCOffset;
                t.PDOffset = iv.PDOffset;
                t.PEOffset = iv.PEOffset;
                t.PFOffset = iv.PFOffset;
                t.PGOffset = iv.PGOffset;
                t.PASta = iv.PASta;
                t.PBSta = iv.PBSta;
                t.PCSta = iv.PCSta;
                t.PDSta = iv.PDSta;
                t.PESta = iv.PESta;
                t.PFSta = iv.PFSta;
                t.PGSta = iv.PGSta;
                t.PHX = iv.PHX;
                t.PHY = iv.PHY;
                t.PHSta = iv.PHSta;
                t.PHOffset = iv.PHOffset;
                t.TypeId = iv.TypeId;
                t.VeriferDate = iv.VeriferDate;
                t.Verifier = iv.Verifier;
                t.PDMajorProfileGrade = iv.PDMajorProfileGrade;
                t.PMLOffset = iv.PMLOffset;
                t.PMLSta = iv.PMLSta;
                t.PMLX = iv.PMLX;
                t.PMLY = iv.PMLY;
                t.PMROffset = iv.PMROffset;
                t.PMRSta = iv.PMRSta;
                t.PMRX = iv.PMRX;
                t.PMRY = iv.PMRY;
                t.CheckDate = iv.CheckDate;
                t.Checker = iv.Checker;
                t.DesignDate = iv.DesignDate;
                t.Designer = iv.Designer;
                t.DgnFile = iv.DgnFile;
                // ProjectId is not taken from the view model. It is forced to the current default
                // project, so saving a record moves it into whichever project is the default at
                // that moment.
                t.ProjectId = PublicFunction.DefaultProjectId;
                t.Legend = iv.Legend;
                t.AdjFactorLT = iv.AdjFactorLT;
                t.AdjFactorRT  =iv.AdjFactorRT;
                t.ckCase1 = iv.ckCase1;
                t.ckCase2 = iv.ckCase2;
                t.ckCase3 = iv.ckCase3;
                t.ckCase4 = iv.ckCase4;
                t.ISDProvidedLT = iv.ISDProvidedLT;
                t.ISDProvidedRT = iv.ISDProvidedRT;
                t.ISDRequiredLT = iv.ISDRequiredLT;
                t.ISDRequiredRT = iv.ISDRequiredRT;
                t.LaneLT1 = iv.LaneLT1;
                t.LaneLT2 = iv.LaneLT2;
                t.LaneLT3 = iv.LaneLT3;
                t.LaneLT4 = iv.LaneLT4;
                t.LaneRT1 = iv.LaneRT1;
                t.LaneRT2 =iv.LaneRT2;
                t.LaneRT3 = iv.LaneRT3;
                t.LaneRT4 = iv.LaneRT4;
                t.MeetLT = iv.MeetLT;
                t.MeetRT = iv.MeetRT;
                t.TimeGapLT = iv.TimeGapLT;
                t.TimeGapRT = iv.TimeGapRT;
                t.KeyCaseLT = iv.KeyCaseLT;
                t.KeyCaseRT = iv.KeyCaseRT;
                t.LaneLT = iv.LaneLT;
                t.LaneRT = iv.LaneRT;
                // Everything assigned above is written in this single SubmitChanges call. A
                // failure here throws before the return, so the caller does not receive an ID for
                // an unsaved update.
                db.SubmitChanges();
                // The update branch returns the caller's own ID, which is the row's key since the
                // lookup matched on it.
                return iv.ID;
            }
            else
            {
                // The new row gets the same column values as the update branch, including the same
                // forced ProjectId, so an inserted record and an updated one end up alike.
                TblISD t = new TblISD()
                {
                    DesignVehicleType = iv.DesignVehicleType,
                    EyeHeight = iv.EyeHeight,
                    IsMeet = iv.IsMeet,
                    RTMajorDesignSpeed = iv.RTMajorDesignSpeed,
                    LTMajorDesignSpeed = iv.LTMajorDesignSpeed,
                    MajorIsInbound = iv.MajorIsInbound,
                    PAMajorProfileGrade = iv.PAMajorProfileGrade,
                    PFMajorProfileGrade = iv.PFMajorProfileGrade,
                    PGMajorProfileGrade = iv.PGMajorProfileGrade,
                    MajorRoadAlignmentId = iv.MajorRoadAlignmentId,
                    MajorRoadId = iv.MajorRoadId,
                    MajorRoadProfileId = iv.MajorRoadProfileId,
                    MinorDesignSpeed = iv.MinorDesignSpeed,
                    MinorIsInbound = iv.MinorIsInbound,
                    PBMinorProfileGrade = iv.PBMinorProfileGrade,
                    MinorRoadAlignmentId = iv.MinorRoadAlignmentId,
                    MinorRoadId = iv.MinorRoadId,
                    MinorRoadProfileId = iv.MinorRoadProfileId,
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
                    ProjectId = PublicFunction.DefaultProjectId,
                    Legend = iv.Legend,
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
                };

                // InsertOnSubmit only queues the row. It is written to the database by the
                // SubmitChanges call that follows.
                db.TblISDs.InsertOnSubmit(t);
                db.SubmitChanges();
                // t.ID is read after SubmitChanges, so it holds whatever key the save left on the
                // entity rather than the caller's non-positive ID.
                return t.ID;
            }
        }

        /// <summary>
        /// Returns a new list on every call, holding only the current default project's records
        /// sorted by Name. The list is empty when that project has none.
        /// </summary>
        static public List<ISDSummaryVM> GetISDList()
        {
            // The project filter and the Name ordering sit in the query before the projection, so
            // the summaries come back already filtered and sorted.
            return (from iv in db.TblISDs.Where(iv => iv.ProjectId == PublicFunction.DefaultProjectId).OrderBy(iv => iv.Name)
                    select new ISDSummaryVM
                    {
                        // MeetStr turns the IsMeet flag into display text: true gives "OK" and
                        // false gives "NO". Type is the text that PublicFunction.GetISDType gives
                        // for TypeId.
                        ID = iv.ID,
                        MeetStr = iv.IsMeet? "OK" : "NO",
                        Name = iv.Name,
                        PAX = iv.PAX,
                        PAY = iv.PAY,
                        Obstruction = iv.Obstruction,
                        Type = PublicFunction.GetISDType(iv.TypeId),
                        DgnFile = iv.DgnFile
                    }).ToList();
        }
    }
}
