/*
 * Reads, deletes and saves records through the shared static data context db used by this partial
 * class. Two read methods project a sight-distance crossing row into SSDCrossingVM. One builds
 * print-ready text for meet status, vehicle and crossing type. The other returns raw ids, codes
 * and the names of joined rows for editing. Each change is committed with SubmitChanges inside the
 * method that makes it. SaveTieIn picks update or insert from the incoming Id, stamps the default
 * project id on both paths, and returns the row's id.
 */
using System.Collections.Generic;
using System.Linq;

namespace GALBERIX
{
    public partial class AlignmentCls
    {
        /// <summary>
        /// 获得某条视距检验所有动态信息（单条打印用）
        /// </summary>
        public static List<SSDCrossingVM> GetSSDCrossingListforSinglePrint(int id)
        {
            // Besides the id, the filter requires ProjectId to equal
            // PublicFunction.DefaultProjectId, so an id belonging to another project yields an
            // empty list instead of a record.
            return (from iv in db.TblSSDCrossings
                    where iv.ProjectId == PublicFunction.DefaultProjectId && iv.Id == id
                    select new SSDCrossingVM
                    {
                        // Meet becomes the text "OK" or "NO", and the type codes are turned into
                        // names through PublicFunction. This projection leaves ID and the
                        // foreign-key fields unset, so its result cannot be fed back into an edit.
                        MeetStr = iv.Meet ? "OK" : "NO",
                        DesignVehicle = PublicFunction.GetDesignVehicleName(iv.DesignVehicleType),
                        CrossingTypeName = PublicFunction.GetCrossingType(iv.CrossingType),
                        DesignSpeed = iv.DesignSpeed,
                        EntranceGrade = iv.EntranceGrade,
                        ExitGrade = iv.ExitGrade,
                        GradeDiff = iv.GradeDiff,
                        IsFollowTraffic = iv.IsFollowTraffic,
                        MinVCLength = iv.MinVCLength,
                        RoadName = iv.TblRoadwayInProject.RoadwayName,
                        SightDistance = iv.SightDistance,
                        Station = iv.Station,
                        VCLength = iv.VCLength,
                        VerticalClearance = iv.VerticalClearance,
                        EyeHeight = iv.EyeHeight,
                        Note = iv.Note,
                        ObjectHeight = iv.ObjectHeight,
                        VeriferDate = iv.VeriferDate,
                        Verifier = iv.Verifier,
                        CheckDate = iv.CheckDate,
                        Checker = iv.Checker,
                        DesignDate = iv.DesignDate,
                        Designer = iv.Designer,
                        DgnFile = iv.DgnFile,
                        Legend = iv.Legend
                    }).ToList<SSDCrossingVM>();
        }

        public static SSDCrossingVM GetSSDCrossing(int id)
        {
            // Unlike the print query, there is no project filter here. FirstOrDefault returns null
            // when no row has this id, so callers must check the result before use.
            return (from iv in db.TblSSDCrossings
                    where iv.Id == id
                    select new SSDCrossingVM
                    {
                        // ID, the foreign keys and DesignVehicleType are copied as raw values so
                        // an edit form can round-trip them. The related tables supply only display
                        // names such as AlignmentName and ProfileName.
                        ID = iv.Id,

                        AlignmentId = iv.AlignmentId,
                        CrossingType = iv.CrossingType,
                        DesignSpeed = iv.DesignSpeed,
                        EntranceGrade = iv.EntranceGrade,
                        ExitGrade = iv.ExitGrade,
                        GradeDiff = iv.GradeDiff,
                        IsFollowTraffic = iv.IsFollowTraffic,
                        MinVCLength = iv.MinVCLength,
                        ProfileId = iv.ProfileId,
                        PX = iv.PX,
                        PY = iv.PY,
                        RoadwayId = iv.RoadwayId,
                        SightDistance = iv.SightDistance,
                        Station = iv.Station,
                        VCLength = iv.VCLength,
                        VerticalClearance = iv.VerticalClearance,
                        DesignVehicleType = iv.DesignVehicleType,
                        EyeHeight = iv.EyeHeight,
                        Note = iv.Note,
                        ObjectHeight = iv.ObjectHeight,
                        VeriferDate = iv.VeriferDate,
                        Verifier = iv.Verifier,
                        CheckDate = iv.CheckDate,
                        Checker = iv.Checker,
                        DesignDate = iv.DesignDate,
                        Designer = iv.Designer,
                        DgnFile = iv.DgnFile,
                        Legend = iv.Legend,

                        AlignmentName = iv.TblAlignmentInProject.AlignmentName,
                        IsMeet = iv.Meet,
                        ProfileName = iv.TblProfileInAlignment.Name,
                        RoadName = iv.TblRoadwayInProject.RoadwayName

                    }).FirstOrDefault<SSDCrossingVM>();
        }

        public static int RemoveSSDCrossing(int id)
        {
            // First throws when no row has this id, so SubmitChanges is never reached and nothing
            // is deleted.
            TblSSDCrossing _item = db.TblSSDCrossings.First(x => x.Id == id);
            db.TblSSDCrossings.DeleteOnSubmit(_item);
            db.SubmitChanges();
            // The result is always 0 once the delete is committed, and a failure surfaces only as
            // an exception.
            return 0;
        }

        /// <summary>
        /// An Id above zero updates the stored row, and zero or a negative Id inserts a new one.
        /// For example, Id 5 loads row 5, copies the fields and returns 5, while Id 0 inserts and
        /// returns the new key.
        /// </summary>
        public static int SaveTieIn(TieInVM iv)
        {
            if (iv.Id > 0)
            {
                // First throws if a positive Id has no matching row. A stale id therefore fails
                // rather than falling back to an insert.
                TblTieIn res = db.TblTieIns.First(x => x.Id == iv.Id);
                res.CalTransitionLength = iv.CalTransitionLength;
                res.DirectionIn = iv.DirectionIn;
                res.ExistingTieInSlope = iv.ExistingTieInSlope;
                res.FinalTransitionLength = iv.FinalTransitionLength;
                res.LaneAdjustmentFactor = iv.LaneAdjustmentFactor;
                res.LaneWidth = iv.LaneWidth;
                res.NumberofLane = iv.NumberofLane;
                res.ProposedTieInSlope = iv.ProposedTieInSlope;
                res.RelativeGradient = iv.RelativeGradient;
                res.TransitionStation = iv.TransitionStation;

                res.AlignmentId = iv.AlignmentId;
                res.DesignSpeed = iv.DesignSpeed;
                res.Note = iv.Note;
                res.Offset = iv.Offset;
                res.PX = iv.PX;
                res.PY = iv.PY;
                res.RoadwayId = iv.RoadwayId;
                res.Station = iv.Station;
                res.CheckDate = iv.CheckDate;
                res.Checker = iv.Checker;
                res.DesignDate = iv.DesignDate;
                res.Designer = iv.Designer;
                res.DgnFile = iv.DgnFile;

                // ProjectId is overwritten with the current default project even on update, so an
                // edited row ends up in the active project whatever project it had before.
                res.ProjectId = PublicFunction.DefaultProjectId;

                res.Legend = iv.Legend;

                // Only the fields assigned above change on the tracked entity, and any other
                // TblTieIn column keeps its stored value.
                db.SubmitChanges();
                return iv.Id;
            }
            else
            {
                TblTieIn item = new TblTieIn()
                {
                    CalTransitionLength = iv.CalTransitionLength,
                    DirectionIn = iv.DirectionIn,
                    ExistingTieInSlope = iv.ExistingTieInSlope,
                    FinalTransitionLength = iv.FinalTransitionLength,
                    LaneAdjustmentFactor = iv.LaneAdjustmentFactor,
                    LaneWidth = iv.LaneWidth,
                    NumberofLane = iv.NumberofLane,
                    ProposedTieInSlope = iv.ProposedTieInSlope,
                    RelativeGradient = iv.RelativeGradient,
                    TransitionStation = iv.TransitionStation,

                    AlignmentId = iv.AlignmentId,
                    DesignSpeed = iv.DesignSpeed,
                    Note = iv.Note,
                    Offset = iv.Offset,
                    PX = iv.PX,
                    PY = iv.PY,
                    RoadwayId = iv.RoadwayId,
                    Station = iv.Station,
                    CheckDate = iv.CheckDate,
                    Checker = iv.Checker,
                    DesignDate = iv.DesignDate,
                    Designer = iv.Designer,
                    DgnFile = iv.DgnFile,

                    ProjectId = PublicFunction.DefaultProjectId,

                    Legend = iv.Legend

                };
                db.TblTieIns.InsertOnSubmit(item);
                db.SubmitChanges();
                // item.Id is read only after SubmitChanges, so a key generated by the database and
                // written back on submit is what gets returned.
                return item.Id;
            }
        }
    }
}
