/*
 * Reads and deletes HSSD records, and saves and lists ramp records, all through the shared static
 * `db` context that each method queries or writes directly. GetHSSD maps one HSSD row, plus the
 * names of its alignment, profile and roadway, into an HSSDVM. RemoveHSSD and SaveRamp submit
 * their changes at once, so no call depends on a later save. SaveRamp stamps new ramps with
 * PublicFunction.DefaultProjectId, which is the same filter GetRampList uses, so a newly saved
 * ramp appears in that list while the default project stays unchanged.
 */
using System.Collections.Generic;
using System.Linq;

namespace GALBERIX
{
    public partial class AlignmentCls
    {
        #region get Hss detail
        public static HSSDVM GetHSSD(int id)
        {
            // FirstOrDefault yields null when no row has this id; the three name fields are read
            // through navigation properties inside the same projection, so they need no separate
            // lookups.
            return db.TblHSSDs.Where(iv => iv.Id == id).Select(
             iv => new HSSDVM()
             {
                 Id = iv.Id,
                 HSOProvided = iv.HSOProvided,
                 AlignmentId = iv.AlignmentId,
                 CurveID = iv.CurveID,
                 CurveRadius = iv.CurveRadius,
                 DesignSpeed = iv.DesignSpeed,
                 EyeHeight = iv.EyeHeight,
                 HSORequired = iv.HSORequired,
                 HSSDProvided=iv.HSSDProvided,
                 HSSDRequired=iv.HSSDRequired,
                 LaneCLRadius = iv.LaneCLRadius,
                 Meet = iv.Meet,
                 Note = iv.Note,
                 ObjectHeight = iv.ObjectHeight,
                 Obstruction = iv.Obstruction,
                 Offset = iv.Offset,
                 ProfileGrade = iv.ProfileGrade,
                 ProfileId = iv.ProfileId,
                 PX = iv.PX,
                 PY = iv.PY,
                 RoadwayId = iv.RoadwayId,
                 Station = iv.Station,
                 CheckDate = iv.CheckDate,
                 Checker = iv.Checker,
                 DesignDate = iv.DesignDate,
                 Designer = iv.Designer,
                 DgnFile = iv.DgnFile,

                 AlignmentName=iv.TblAlignmentInProject.AlignmentName,
                 ProfileName=iv.TblProfileInAlignment.Name,
                 RoadwayName=iv.TblRoadwayInProject.RoadwayName,
                 VeriferDate = iv.VeriferDate,
                 Verifier = iv.Verifier,
                 FollowTrafficFlow=iv.FollowTrafficFlow,
                 Legend=iv.Legend
             }).FirstOrDefault();
        }

        #endregion

        public static int RemoveHSSD(int id)
        {
            // First throws InvalidOperationException when no row has the id, so the delete and
            // submit only run for an existing record; any call that completes returns 0.
            TblHSSD ret = db.TblHSSDs.First(x => x.Id == id);
            db.TblHSSDs.DeleteOnSubmit(ret);
            db.SubmitChanges();
            return 0;
        }

        #region for ramp

        public static int SaveRamp(RampVM iv)
        {
            // The branch is chosen by ID alone. For example, ID 5 updates row 5, but ID 0 or any
            // negative value inserts a new row. A positive ID with no matching row makes First
            // throw before any field is copied.
            if (iv.ID > 0)
            {
                var ret = db.TblRamps.First(x => x.ID == iv.ID);
                ret.IsCoplaner = iv.IsCoplaner;
                ret.MainlineAlgId = iv.MainlineAlgId;
                ret.MainlineId = iv.MainlineId;
                ret.MainlineProfileId = iv.MainlineProfileId;
                ret.MaxGradeBreakforMainlineandRamp = iv.MaxGradeBreakforMainlineandRamp;
                ret.LocX = iv.LocX;
                ret.LocY = iv.LocY;
                ret.RampAlgId = iv.RampAlgId;
                ret.RampId = iv.RampId;
                ret.RampProfileId = iv.RampProfileId;
                ret.MaxXSBreakforShoulderandLane = iv.MaxXSBreakforShoulderandLane;

                ret.CheckDate = iv.CheckDate;
                ret.Checker = iv.Checker;
                ret.Comment = iv.Comment;
                ret.Description = iv.Description;
                ret.DesignDate = iv.DesignDate;
                ret.Designer = iv.Designer;
                ret.DgnFile = iv.DgnFile;
                ret.LockDate = iv.LockDate;
                ret.Locked = iv.Locked;
                ret.Locker = iv.Locker;
                ret.Name = iv.Name;
                ret.PhotoPath = iv.PhotoPath;
                // The view model's RampType is stored in the table's Type column; every other
                // copied field keeps its name.
                ret.Type = iv.RampType;
                ret.VeriferDate = iv.VeriferDate;
                ret.Verifier = iv.Verifier;
                // The update path returns the caller's ID unchanged, and it never touches
                // ProjectId, so an updated ramp stays in its original project.
                db.SubmitChanges();
                return (iv.ID);
            }
            else
            {
                // Unlike the update branch, insertion sets ProjectId from
                // PublicFunction.DefaultProjectId, which ties the ramp to whichever project is the
                // default at save time.
                var ret = new TblRamp()
                {
                    IsCoplaner = iv.IsCoplaner,
                    MainlineAlgId = iv.MainlineAlgId,
                    MainlineId = iv.MainlineId,
                    MainlineProfileId = iv.MainlineProfileId,
                    MaxGradeBreakforMainlineandRamp = iv.MaxGradeBreakforMainlineandRamp,
                    LocX = iv.LocX,
                    LocY = iv.LocY,
                    RampAlgId = iv.RampAlgId,
                    RampId = iv.RampId,
                    RampProfileId = iv.RampProfileId,
                    MaxXSBreakforShoulderandLane = iv.MaxXSBreakforShoulderandLane,
                    CheckDate = iv.CheckDate,
                    Checker = iv.Checker,
                    Comment = iv.Comment,
                    Description = iv.Description,
                    DesignDate = iv.DesignDate,
                    Designer = iv.Designer,
                    DgnFile = iv.DgnFile,
                    LockDate = iv.LockDate,
                    Locked = iv.Locked,
                    Locker = iv.Locker,
                    Name = iv.Name,
                    PhotoPath = iv.PhotoPath,
                    ProjectId = PublicFunction.DefaultProjectId,
                    Type = iv.RampType,
                    VeriferDate = iv.VeriferDate,
                    Verifier = iv.Verifier
                };
                db.TblRamps.InsertOnSubmit(ret);
                db.SubmitChanges();
                // ID is read only after SubmitChanges has run, so the caller gets whatever value
                // the insert left on the new entity.
                return ret.ID;
            }
        }
        #endregion

        public static List<RampSummaryVM> GetRampList()
        {
            // Only ramps of the current default project are returned, each reduced to five summary
            // fields; the list is empty rather than null when none match.
            return db.TblRamps.Where(c => c.ProjectId == PublicFunction.DefaultProjectId).Select(
             c => new RampSummaryVM()
                    {
                        ID = c.ID,
                        DgnFile = c.DgnFile,
                        Name = c.Name,
                        LocX = c.LocX,
                        LocY = c.LocY
                    }).ToList();
        }

    }
}
