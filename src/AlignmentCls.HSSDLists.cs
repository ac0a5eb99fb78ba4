/*
 * Reads the HSSD rows that belong to the default project and turns them into view-model lists: a
 * short one for summaries and a wide one for printing. Both methods use the same project filter
 * and the same order, alignment then curve, and differ only in which columns they copy. Nothing is
 * cached, so each call runs its query again through the shared db object.
 */
using System.Collections.Generic;
using System.Linq;

namespace GALBERIX
{
    public partial class AlignmentCls
    {
        /// <summary>
        /// Returns the summary rows for the project held in PublicFunction.DefaultProjectId at the
        /// time of the call, or an empty list when that project has none.
        /// </summary>
        public static List<HSSDSummaryVM> GetHSSDList()
        {
            // The query is only built here and runs later at ToList. Rows that share an alignment
            // and curve have no further sort key.
            var data = from iv in db.TblHSSDs
                       where iv.ProjectId ==PublicFunction.DefaultProjectId
                       orderby iv.AlignmentId, iv.CurveID
                       select new HSSDSummaryVM
                       {
                           // The roadway name is read through the related roadway record rather
                           // than stored on the HSSD row.
                           HSOProvided = iv.HSOProvided,
                           Id = iv.Id,
                           HSORequired=iv.HSORequired,
                           HSSDProvided=iv.HSSDProvided,
                           HSSDRequired=iv.HSSDRequired,
                           Meet = iv.Meet,
                           Obstruction = iv.Obstruction,
                           Offset=iv.Offset,
                           PX=iv.PX,
                           PY=iv.PY,
                           Station=iv.Station,
                           RoadwayName=iv.TblRoadwayInProject.RoadwayName,
                           DgnFile=iv.DgnFile

                       };
            // Runs the query and copies the results into a new list.
            return data.ToList<HSSDSummaryVM>();
        }
        /// <summary>
        /// Same filter and order as GetHSSDList, but copies the curve, profile, sight-height and
        /// sign-off fields a printed report needs.
        /// </summary>
        public static List<HSSDVM> GetHSSDListforPrint()
        {
            var data = from iv in db.TblHSSDs
                       where iv.ProjectId == PublicFunction.DefaultProjectId
                       orderby iv.AlignmentId,iv.CurveID
                       select new HSSDVM
                       {
                           // The alignment and profile names come through related records, like
                           // the roadway name.
                           HSOProvided = iv.HSOProvided,
                           AlignmentName=iv.TblAlignmentInProject.AlignmentName,
                           ProfileName=iv.TblProfileInAlignment.Name,
                           CurveID=iv.CurveID,
                           CurveRadius=iv.CurveRadius,
                           DesignSpeed=iv.DesignSpeed,
                           EyeHeight =iv.EyeHeight,
                           HSORequired=iv.HSORequired,
                           HSSDProvided=iv.HSSDProvided,
                           HSSDRequired=iv.HSSDRequired,
                           LaneCLRadius=iv.LaneCLRadius,
                           Meet = iv.Meet,
                           Note=iv.Note,
                           ObjectHeight=iv.ObjectHeight,
                           Obstruction = iv.Obstruction,
                           Offset=iv.Offset,
                           ProfileGrade=iv.ProfileGrade,
                           ProfileId=iv.ProfileId,                           
                           Station=iv.Station,
                           CheckDate=iv.CheckDate,
                           Checker=iv.Checker,
                           DesignDate=iv.DesignDate,
                           Designer=iv.Designer,
                           RoadwayName=iv.TblRoadwayInProject.RoadwayName,
                           VeriferDate=iv.VeriferDate,
                           Verifier=iv.Verifier,
                           FollowTrafficFlow=iv.FollowTrafficFlow,
                           Legend=iv.Legend
                       };
            // Runs the query and returns the results as a new list.
            return data.ToList<HSSDVM>();
        }
    }
}
