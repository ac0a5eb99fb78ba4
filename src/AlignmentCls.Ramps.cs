/*
 * Reads and deletes ramp records through the class's static db data context. GetRamp and
 * GetRampDetaillist both project TblRamp rows into RampVM and fill in readable names from related
 * roadway, alignment and profile rows. RemoveRamp deletes a ramp's point rows and then the ramp
 * row itself.
 */
namespace GALBERIX
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection.Emit;
    using System.Windows.Forms;
    using Microsoft.CSharp;

    public partial class AlignmentCls
    {
        /// <summary>
        /// Returns the single ramp whose ID matches, or null when no row matches, because
        /// FirstOrDefault is applied to the projected query.
        /// </summary>
        public static RampVM GetRamp(int id)
        {
            // The projection is an expression tree, so the query provider turns it into one query
            // instead of loading whole entities. Associations without a suffix supply the mainline
            // names, and the ones ending in 1 supply the ramp's own roadway, alignment and profile
            // names. The Type column is exposed as RampType.
            return db.TblRamps.Where<TblRamp>(((Expression<Func<TblRamp, bool>>)(iv => (iv.ID == id)))).Select<TblRamp, RampVM>(((Expression<Func<TblRamp, RampVM>>)(iv => new RampVM { 
                ID = iv.ID,
                MainlineAlgName = iv.TblAlignmentInProject.AlignmentName,
                MainlineName = iv.TblRoadwayInProject.RoadwayName,
                MainlineProfileName = iv.TblProfileInAlignment.Name,
                RampName = iv.TblRoadwayInProject1.RoadwayName,
                RampAlgName = iv.TblAlignmentInProject1.AlignmentName,
                RampProfileName = iv.TblProfileInAlignment1.Name,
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
                RampType = iv.Type,
                VeriferDate = iv.VeriferDate,
                Verifier = iv.Verifier
            }))).FirstOrDefault<RampVM>();
        }

        /// <summary>
        /// Lists every ramp of a project in the same shape as GetRamp. An empty list means
        /// the project has no ramps.
        /// </summary>
        public static List<RampVM> GetRampDetaillist(int ProjectID)
        {
            // Filters on ProjectId instead of ID and keeps the same field mapping as GetRamp, so
            // any field added to one projection should also be added to the other.
            return db.TblRamps.Where<TblRamp>(((Expression<Func<TblRamp, bool>>)(iv => (iv.ProjectId == ProjectID)))).Select<TblRamp, RampVM>(((Expression<Func<TblRamp, RampVM>>)(iv => new RampVM { 
                ID = iv.ID,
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
                RampType = iv.Type,
                VeriferDate = iv.VeriferDate,
                Verifier = iv.Verifier,
                MainlineAlgName = iv.TblAlignmentInProject.AlignmentName,
                MainlineName = iv.TblRoadwayInProject.RoadwayName,
                MainlineProfileName = iv.TblProfileInAlignment.Name,
                RampName = iv.TblRoadwayInProject1.RoadwayName,
                RampAlgName = iv.TblAlignmentInProject1.AlignmentName,
                RampProfileName = iv.TblProfileInAlignment1.Name
            }))).ToList<RampVM>();
        }

        /// <summary>
        /// Deletes a ramp and its points in two separate SubmitChanges calls. It returns 0 whenever
        /// it finishes.
        /// </summary>
        public static int RemoveRamp(int id)
        {
            // The query is only built here and runs when DeleteAllOnSubmit enumerates it. Point
            // rows that reference the ramp are deleted and submitted before the ramp row is
            // touched.
            IQueryable<TblRampPoint> query = db.TblRampPoints.Where<TblRampPoint>(x => (x.RampId == id));
            db.TblRampPoints.DeleteAllOnSubmit<TblRampPoint>(query);
            db.SubmitChanges();
            // First throws InvalidOperationException when no ramp has this id. By then the point
            // deletions from the earlier submit have already been sent.
            TblRamp entity = db.TblRamps.First<TblRamp>(x => (x.ID == id));
            db.TblRamps.DeleteOnSubmit(entity);
            db.SubmitChanges();
            // Callers get 0 on every run that does not throw, so the value does not show whether
            // anything was deleted.
            return 0;
        }
    }
}
