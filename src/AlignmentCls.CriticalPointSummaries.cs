/*
 * Reads critical-point rows and turns each into a CriticalPointVM for summary lists. Each method
 * builds a LINQ query over db.TblCriticalPoints and copies every point column into the view model.
 * It also copies the related interchange's Name and MinClearance into InterchangeName and
 * Standard. Only the filter and the ordering differ between the methods. The caller gets a list
 * that it can change without touching the query.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GALBERIX
{
   public partial class AlignmentCls
   {
      /// <summary>
      /// Returns the points of one interchange, sorted by Name. If no point has the given
      /// InterchangeId, the list is empty, not null.
      /// </summary>
      public static List<CriticalPointVM> GetCriticalPointforSummaryList(int Interchangeid)
      {
         // The query is only built here. It does not run until ToList is called.
         var select = from iv in db.TblCriticalPoints
                      where iv.InterchangeId == Interchangeid
                      orderby iv.Name
                      select new CriticalPointVM
                      {
                         // MinClearance is copied as Standard, so the view model holds both the
                         // clearance standard and the measured VerticalClearance.
                         ID = iv.Id,
                         Comment = iv.Comment,
                         InterchangeId = iv.InterchangeId,
                         IsAtBentLocation = iv.IsAtBentLocation,
                         MeetCriteria = iv.MeetCriteria,
                         Name = iv.Name,
                         OverRoadEle = iv.OverRoadEle,
                         OverRoadOffset = iv.OverRoadOffset,
                         OverRoadPointEle = iv.OverRoadPointEle,
                         OverRoadStation = iv.OverRoadStation,
                         OverRoadXS=iv.OverRoadXS,
                         PX = iv.PX,
                         PY = iv.PY,
                         StructureDepth = iv.StructureDepth,
                         UnderRoadEle = iv.UnderRoadEle,
                         UnderRoadOffset = iv.UnderRoadOffset,
                         UnderRoadPointEle = iv.UnderRoadPointEle,
                         UnderRoadStation = iv.UnderRoadStation,
                         UnderRoadXS = iv.UnderRoadXS,
                         VerticalClearance = iv.VerticalClearance,
                         InterchangeName=iv.TblInterchange.Name,
                         Standard=iv.TblInterchange.MinClearance
                      };

         // ToList runs the query once and holds the results in memory.
         return select.ToList();
      }
      /// <summary>
      /// Returns the points that fail the clearance check, across every interchange in the current
      /// default project.
      /// </summary>
      public static List<CriticalPointVM> GetAllUnmeetCriticalPointforSummaryList()
      {
         // Two tests decide which rows are kept. The project is matched through each point's
         // interchange, and MeetCriteria must be false. If PublicFunction.DefaultProjectId changes
         // between calls, the same call returns a different project's points.
         var select = from iv in db.TblCriticalPoints
                      where iv.TblInterchange.ProjectId==PublicFunction.DefaultProjectId&&iv.MeetCriteria==false
                      orderby iv.InterchangeId,iv.Name
                      select new CriticalPointVM
                      {
                         // This mapping repeats the one in the other two methods. A new field on
                         // CriticalPointVM must be added in all three methods to appear in every
                         // list.
                         ID = iv.Id,
                         Comment = iv.Comment,
                         InterchangeId = iv.InterchangeId,
                         IsAtBentLocation = iv.IsAtBentLocation,
                         MeetCriteria = iv.MeetCriteria,
                         Name = iv.Name,
                         OverRoadEle = iv.OverRoadEle,
                         OverRoadOffset = iv.OverRoadOffset,
                         OverRoadPointEle = iv.OverRoadPointEle,
                         OverRoadStation = iv.OverRoadStation,
                         OverRoadXS = iv.OverRoadXS,
                         PX = iv.PX,
                         PY = iv.PY,
                         StructureDepth = iv.StructureDepth,
                         UnderRoadEle = iv.UnderRoadEle,
                         UnderRoadOffset = iv.UnderRoadOffset,
                         UnderRoadPointEle = iv.UnderRoadPointEle,
                         UnderRoadStation = iv.UnderRoadStation,
                         UnderRoadXS = iv.UnderRoadXS,
                         VerticalClearance = iv.VerticalClearance,
                         InterchangeName = iv.TblInterchange.Name,
                         Standard = iv.TblInterchange.MinClearance
                      };
         // Points with equal InterchangeId and Name have no further sort key, so their relative
         // order is not fixed.
         return select.ToList();
      }
      /// <summary>
      /// Returns every point in the default project, whether or not it meets the criteria. It is
      /// the unfiltered version of the list of failing points.
      /// </summary>
      public static List<CriticalPointVM> GetAllCriticalPointforSummaryList()
      {
         // Sorts by InterchangeId first, then Name. For example, the points (2,"A"), (1,"B") and
         // (1,"A") come out as (1,"A"), (1,"B"), (2,"A").
         var select = from iv in db.TblCriticalPoints
                      where iv.TblInterchange.ProjectId == PublicFunction.DefaultProjectId
                      orderby iv.InterchangeId, iv.Name
                      select new CriticalPointVM
                      {
                         ID = iv.Id,
                         Comment = iv.Comment,
                         InterchangeId = iv.InterchangeId,
                         IsAtBentLocation = iv.IsAtBentLocation,
                         MeetCriteria = iv.MeetCriteria,
                         Name = iv.Name,
                         OverRoadEle = iv.OverRoadEle,
                         OverRoadOffset = iv.OverRoadOffset,
                         OverRoadPointEle = iv.OverRoadPointEle,
                         OverRoadStation = iv.OverRoadStation,
                         OverRoadXS = iv.OverRoadXS,
                         PX = iv.PX,
                         PY = iv.PY,
                         StructureDepth = iv.StructureDepth,
                         UnderRoadEle = iv.UnderRoadEle,
                         UnderRoadOffset = iv.UnderRoadOffset,
                         UnderRoadPointEle = iv.UnderRoadPointEle,
                         UnderRoadStation = iv.UnderRoadStation,
                         UnderRoadXS = iv.UnderRoadXS,
                         VerticalClearance = iv.VerticalClearance,
                         InterchangeName = iv.TblInterchange.Name,
                         Standard = iv.TblInterchange.MinClearance
                      };
         // Runs the query and returns its rows.
         return select.ToList();
      }


   }
}
