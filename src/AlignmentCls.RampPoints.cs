/*
 * Copies ramp point records between the RampPointVM view model and the TblRampPoints table through
 * the shared static db context, and lists the ramp ids of the current project. SaveRampPoint
 * writes a view model back, either as an update or as an insert. GetRampPointList reads a ramp's
 * points out in a fixed order, and GetRampIdList supplies ramp ids that a caller can pass to it.
 * The update path, the insert path and the read all copy the same point columns, so a new column
 * has to be added in all three places to round-trip.
 */
using System.Collections.Generic;
using System.Linq;
using GALBERIX;
using System.Windows.Forms;

namespace GALBERIX
{
    public partial class AlignmentCls
    {
        /// <summary>
        /// Returns the row's key: the caller's Id when updating, or the new row's Id when
        /// inserting. An Id of zero or below is treated as a new point.
        /// </summary>
        public static int SaveRampPoint(RampPointVM iv)
        {
            if (iv.Id > 0)
            {

                // First throws if no row has this Id, so a positive Id must refer to an existing
                // row. A stale Id fails here before any field is changed.
                var UpdateRampPoint = db.TblRampPoints.First(x => x.Id == iv.Id);

                UpdateRampPoint.IsGradeBreak = iv.IsForGradeBreakPoint;
                UpdateRampPoint.Location = iv.Location;
                UpdateRampPoint.MainlineEle = iv.MainlineEle;
                UpdateRampPoint.MainlineOffset = iv.MainlineOffset;
                UpdateRampPoint.MainlinePointEle = iv.MainlinePointEle;
                UpdateRampPoint.MainlineStation = iv.MainlineStation;
                UpdateRampPoint.MainlineXS = iv.MainlineXS;

                UpdateRampPoint.MP3X = iv.MP3X;
                UpdateRampPoint.MP3Y = iv.MP3Y;

                UpdateRampPoint.RampEle = iv.RampEle;
                UpdateRampPoint.RampId = iv.RampId;
                UpdateRampPoint.RampOffset = iv.RampOffset;
                UpdateRampPoint.RampPointEle = iv.RampPointEle;
                UpdateRampPoint.RampStation = iv.RampStation;
                UpdateRampPoint.RampXS = iv.RampXS;

                UpdateRampPoint.RP4X = iv.RP4X;
                UpdateRampPoint.RP4Y = iv.RP4Y;

                UpdateRampPoint.Comment = iv.Comment;
                UpdateRampPoint.MeetCriteria = iv.MeetCriteria;

                UpdateRampPoint.P3REle = iv.P3REle;
                UpdateRampPoint.P3RSta = iv.P3RSta;
                UpdateRampPoint.P3RXS = iv.P3RXS;
                UpdateRampPoint.P4REle = iv.P4REle;
                UpdateRampPoint.P4RSta = iv.P4RSta;
                UpdateRampPoint.P4RXS = iv.P4RXS;
                UpdateRampPoint.ProfileBreak = iv.ProfileBreak;
                UpdateRampPoint.XSBreakMG = iv.XSBreakMG;
                UpdateRampPoint.XSBreakRG = iv.XSBreakRG;

                UpdateRampPoint.P3GoreSlope = iv.P3GoreSlope;
                UpdateRampPoint.P3GoreWidth = iv.P3GoreWidth;

                UpdateRampPoint.P4GoreSlope = iv.P4GoreSlope;
                UpdateRampPoint.P4GoreWidth = iv.P4GoreWidth;

                // The view model's lowercase width properties map onto the table's capitalised
                // columns. The same pairing appears in the insert and in the read below.
                UpdateRampPoint.P3MainlineWidth = iv.p3MainlineWidth;
                UpdateRampPoint.P3RampWidth = iv.p3RampWidth;

                UpdateRampPoint.P4MainlineWidth = iv.p4MainlineWidth;
                UpdateRampPoint.P4RampWidth = iv.p4RampWidth;

                UpdateRampPoint.P3EleFromMainline = iv.P3EleFromMainline;
                UpdateRampPoint.P4EleFromMainline = iv.P4EleFromMainline;

                // Tracked changes reach the database only here, and until then the updated fields
                // stay in memory. Because db is shared, any other changes pending on it are
                // submitted in the same call.
                db.SubmitChanges();

                return iv.Id;
            }
            else
            {
                // Id is not set here; it is read back after SubmitChanges below.
                var NewRampPoint = new TblRampPoint()
                {
                    IsGradeBreak = iv.IsForGradeBreakPoint,
                    Location = iv.Location,
                    MainlineEle = iv.MainlineEle,
                    MainlineOffset = iv.MainlineOffset,
                    MainlinePointEle = iv.MainlinePointEle,
                    MainlineStation = iv.MainlineStation,
                    MainlineXS = iv.MainlineXS,

                    RampEle = iv.RampEle,
                    RampId = iv.RampId,
                    RampOffset = iv.RampOffset,
                    RampPointEle = iv.RampPointEle,
                    RampStation = iv.RampStation,
                    RampXS = iv.RampXS,
                    Comment = iv.Comment,
                    MeetCriteria = iv.MeetCriteria,

                    MP3X = iv.MP3X,
                    MP3Y = iv.MP3Y,
                    RP4X = iv.RP4X,
                    RP4Y = iv.RP4Y,

                    P3REle = iv.P3REle,
                    P3RSta = iv.P3RSta,
                    P3RXS = iv.P3RXS,
                    P4REle = iv.P4REle,
                    P4RSta = iv.P4RSta,
                    P4RXS = iv.P4RXS,
                    ProfileBreak = iv.ProfileBreak,
                    XSBreakMG = iv.XSBreakMG,
                    XSBreakRG = iv.XSBreakRG,

                    P3GoreSlope = iv.P3GoreSlope,
                    P3GoreWidth = iv.P3GoreWidth,

                    P4GoreSlope = iv.P4GoreSlope,
                    P4GoreWidth = iv.P4GoreWidth,

                    P3MainlineWidth = iv.p3MainlineWidth,
                    P3RampWidth = iv.p3RampWidth,

                    P4MainlineWidth = iv.p4MainlineWidth,
                    P4RampWidth = iv.p4RampWidth,

                    P3EleFromMainline=iv.P3EleFromMainline,
                    P4EleFromMainline=iv.P4EleFromMainline
                };

                db.TblRampPoints.InsertOnSubmit(NewRampPoint);
                db.SubmitChanges();
                // Id is read only after SubmitChanges because the row is inserted during that
                // call.
                return NewRampPoint.Id;
            }
        }

        /// <summary>
        /// Returns an empty list when the ramp has no points.
        /// </summary>
        public static List<RampPointVM> GetRampPointList(int Rampid)
        {
            // Non-grade-break points come before grade-break points, because false sorts before
            // true, and Id then gives a stable order within each group. PCriteria and XScriteria
            // are read from the parent ramp through TblRamp rather than from the point row, and
            // SaveRampPoint does not write them back.
            return db.TblRampPoints.Where(iv => iv.RampId == Rampid).OrderBy(iv => iv.IsGradeBreak).ThenBy(iv => iv.Id).Select(iv => new RampPointVM
            {
                Id = iv.Id,
                Location = iv.Location,
                MainlineEle = iv.MainlineEle,
                MainlineOffset = iv.MainlineOffset,
                MainlinePointEle = iv.MainlinePointEle,
                MainlineStation = iv.MainlineStation,
                MainlineXS = iv.MainlineXS,
                RampEle = iv.RampEle,
                RampId = iv.RampId,
                RampOffset = iv.RampOffset,
                RampPointEle = iv.RampPointEle,
                RampStation = iv.RampStation,
                RampXS = iv.RampXS,
                Comment = iv.Comment,
                MeetCriteria = iv.MeetCriteria,
                PCriteria = iv.TblRamp.MaxGradeBreakforMainlineandRamp,
                XScriteria = iv.TblRamp.MaxXSBreakforShoulderandLane,
                IsForGradeBreakPoint = iv.IsGradeBreak,
                MP3X = iv.MP3X,
                MP3Y = iv.MP3Y,
                RP4X = iv.RP4X,
                RP4Y = iv.RP4Y,
                P3REle = iv.P3REle,
                P3RSta = iv.P3RSta,
                P3RXS = iv.P3RXS,
                P4REle = iv.P4REle,
                P4RSta = iv.P4RSta,
                P4RXS = iv.P4RXS,
                ProfileBreak = iv.ProfileBreak,
                XSBreakMG = iv.XSBreakMG,
                XSBreakRG = iv.XSBreakRG,
                P3GoreSlope = iv.P3GoreSlope,
                P3GoreWidth = iv.P3GoreWidth,
                P4GoreSlope = iv.P4GoreSlope,
                P4GoreWidth = iv.P4GoreWidth,
                p3MainlineWidth = iv.P3MainlineWidth,
                p3RampWidth = iv.P3RampWidth,
                p4MainlineWidth = iv.P4MainlineWidth,
                p4RampWidth = iv.P4RampWidth,
                P3EleFromMainline=iv.P3EleFromMainline,
                P4EleFromMainline=iv.P4EleFromMainline
            }).ToList();
        }

        /// <summary>
        /// Returns the IDs of every ramp in the project currently held in
        /// PublicFunction.DefaultProjectId. No ordering is applied, so callers should not rely on
        /// the sequence.
        /// </summary>
        public static List<int> GetRampIdList()
        {
            return db.TblRamps.Where(iv => iv.ProjectId == PublicFunction.DefaultProjectId).Select(iv => iv.ID).ToList();
        }
    }

}
