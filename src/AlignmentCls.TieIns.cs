/*
 * Reads, deletes and saves tie-in and HSSD records through the shared static LINQ to SQL context
 * db. The tie-in list queries are limited to PublicFunction.DefaultProjectId, sorted by
 * AlignmentId, and copy each row into a view model, filling roadway and alignment names from
 * related rows. Single tie-in lookup, tie-in removal and HSSD update find rows by Id alone, with
 * no project filter. SaveHSSD either updates or inserts, depending on the Id it is given, and
 * commits right away.
 */
using System.Linq;
using System.Collections.Generic;

namespace GALBERIX
{
    /// <summary>
    /// Alignment design module class and functions
    /// </summary>
    public partial class AlignmentCls
    {
        #region Tie-in list Function

        /// <summary>
        /// Get the tie-in list
        /// </summary>
        /// <returns>Tie-in list</returns>
        public static List<TieInSummaryVM> GetTieInList()
        {
            // The query runs once, at ToList, and gives an empty list rather than null when the
            // project has no tie-ins. RoadwayName comes through the TblRoadwayInProject relation,
            // so each row's roadway name is fetched in the same query.
            return (from iv in db.TblTieIns
                    where iv.ProjectId == PublicFunction.DefaultProjectId
                    orderby iv.AlignmentId
                    select new TieInSummaryVM
                    {
                        Id = iv.Id,
                        FinalTransitionLength = iv.FinalTransitionLength,
                        TransitionStation = iv.TransitionStation,
                        Offset = iv.Offset,
                        PX = iv.PX,
                        PY = iv.PY,
                        Station = iv.Station,
                        DgnFile = iv.DgnFile,
                        RoadwayName = iv.TblRoadwayInProject.RoadwayName
                    }).ToList();
        }

        #endregion
        #region Print

        /// <summary>
        /// Uses the same project filter and order as GetTieInList, but fills the fuller TieInVM
        /// with design, checking and note fields, and the alignment name as well. Id, PX, PY and
        /// DgnFile are not copied here, so they keep their default values in the print rows.
        /// </summary>
        public static List<TieInVM> GetTieInListforPrint()
        {
            return (from iv in db.TblTieIns
                    where iv.ProjectId == PublicFunction.DefaultProjectId
                    orderby iv.AlignmentId
                    select new TieInVM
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
                        AlignmentName = iv.TblAlignmentInProject.AlignmentName,
                        RoadwayName = iv.TblRoadwayInProject.RoadwayName,
                        DesignSpeed = iv.DesignSpeed,
                        Note = iv.Note,
                        Offset = iv.Offset,
                        Station = iv.Station,
                        CheckDate = iv.CheckDate,
                        Checker = iv.Checker,
                        DesignDate = iv.DesignDate,
                        Designer = iv.Designer,
                        Legend = iv.Legend


                    }).ToList();
        }

        #endregion

        #region Tie-in Function

        /// <summary>
        /// Get the tie-in data detail
        /// </summary>
        /// <param name="id">Tie-in ID</param>
        /// <returns>Tie-in</returns>
        public static TieInVM GetTieIn(int id)
        {
            // Looks up by Id alone, with no project filter, so a tie-in from any project can be
            // returned. FirstOrDefault gives null when no row matches, so callers must check for
            // null before reading the result.
            return (from iv in db.TblTieIns
                    where iv.Id == id
                    select new TieInVM
                    {
                        Id = iv.Id,
                        RoadwayName = iv.TblRoadwayInProject.RoadwayName,
                        AlignmentName = iv.TblAlignmentInProject.AlignmentName,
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
                        CheckDate=iv.CheckDate,
                        Checker=iv.Checker,
                        DesignDate=iv.DesignDate,
                        Designer=iv.Designer,
                        DgnFile = iv.DgnFile,
                        Legend=iv.Legend
                    }).FirstOrDefault();
        }

        /// <summary>
        /// Remove a tie-in
        /// </summary>
        /// <param name="id">Tie-in ID</param>
        /// <returns>0</returns>
        public static int RemoveTieIn(int id)
        {
            // First throws InvalidOperationException when no tie-in has this Id, so an unknown Id
            // never reaches the delete.
            var tiein = db.TblTieIns.First(x => x.Id == id);

            db.TblTieIns.DeleteOnSubmit(tiein);
            // SubmitChanges commits every pending change on the shared context, not only this
            // delete.
            db.SubmitChanges();
            // The return value is always 0; a failed lookup or delete throws instead of returning
            // a code.
            return 0;
        }



        #endregion
        #region HSSD Function

        /// <summary>
        /// Save the HSSD fiile
        /// </summary>
        /// <param name="iv">HSSD file entity</param>
        /// <returns>HSSD ID</returns>
        public static int SaveHSSD(HSSDVM iv)
        {
            // Any Id above zero is taken as an existing row to update; zero or a negative Id
            // always inserts a new row. For example, Id 12 updates row 12, while Id 0 adds a row.
            if (iv.Id > 0)
            {
                // Throws when the positive Id matches no stored HSSD, so a stale Id is not
                // silently turned into an insert. ProjectId is not copied in this branch, so the
                // row keeps its current project.
                var v = db.TblHSSDs.First(x => x.Id == iv.Id);
                v.HSOProvided = iv.HSOProvided;
                v.AlignmentId = iv.AlignmentId;
                v.CurveID = iv.CurveID;
                v.CurveRadius = iv.CurveRadius;
                v.DesignSpeed = iv.DesignSpeed;
                v.EyeHeight = iv.EyeHeight;
                v.HSORequired = iv.HSORequired;
                v.HSSDProvided = iv.HSSDProvided;
                v.HSSDRequired = iv.HSSDRequired;
                v.LaneCLRadius = iv.LaneCLRadius;
                v.Meet = iv.Meet;
                v.Note = iv.Note;
                v.ObjectHeight = iv.ObjectHeight;
                v.Obstruction = iv.Obstruction;
                v.Offset = iv.Offset;
                v.ProfileGrade = iv.ProfileGrade;
                v.ProfileId = iv.ProfileId;
                v.PX = iv.PX;
                v.PY = iv.PY;
                v.RoadwayId = iv.RoadwayId;
                v.Station = iv.Station;
                v.CheckDate = iv.CheckDate;
                v.Checker = iv.Checker;
                v.DesignDate = iv.DesignDate;
                v.Designer = iv.Designer;
                v.DgnFile = iv.DgnFile;
                v.FollowTrafficFlow = iv.FollowTrafficFlow;
                v.VeriferDate = iv.VeriferDate;
                v.Verifier = iv.Verifier;
                v.Legend = iv.Legend;
                // The context tracks the fetched entity, so the field changes above are written
                // when this commit runs.
                db.SubmitChanges();
                // Returns the caller's Id, which is the same as the Id of the updated row.
                return iv.Id;
            }
            else
            {
                // A new row always takes PublicFunction.DefaultProjectId as its project, whatever
                // project the view model came from. The Id from the view model is not copied.
                var v = new TblHSSD
                {
                    HSOProvided = iv.HSOProvided,
                    AlignmentId = iv.AlignmentId,
                    CurveID = iv.CurveID,
                    CurveRadius = iv.CurveRadius,
                    DesignSpeed = iv.DesignSpeed,
                    EyeHeight = iv.EyeHeight,
                    HSORequired = iv.HSORequired,
                    HSSDProvided = iv.HSSDProvided,
                    HSSDRequired = iv.HSSDRequired,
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
                    FollowTrafficFlow = iv.FollowTrafficFlow,
                    CheckDate = iv.CheckDate,
                    Checker = iv.Checker,
                    DesignDate = iv.DesignDate,
                    Designer = iv.Designer,
                    DgnFile = iv.DgnFile,
                    ProjectId = PublicFunction.DefaultProjectId,
                    VeriferDate = iv.VeriferDate,
                    Verifier = iv.Verifier,
                    Legend=iv.Legend

                };
                // InsertOnSubmit only queues the row; nothing is written until SubmitChanges runs
                // on the next line.
                db.TblHSSDs.InsertOnSubmit(v);
                db.SubmitChanges();
                // v.Id is read after SubmitChanges, so it holds whatever value the commit wrote
                // back to the entity.
                return v.Id;
            }
        }
        #endregion
    }
}
