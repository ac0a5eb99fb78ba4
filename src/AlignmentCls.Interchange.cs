/*
 * Reads one interchange row by ID from the class's static db context and projects it into an
 * InterchangeVM. The row's own columns are copied across, and the names of its over and under
 * roadway, alignment and profile records are filled in through navigation properties.
 */
using System.Linq;

namespace GALBERIX
{
    public partial class AlignmentCls
    {
        public static InterchangeVM GetInterchange(int id)
        {
            // The query is deferred. It is built here as an expression for the LINQ provider and
            // runs only when FirstOrDefault is called. The projection limits the fetch to the
            // listed values.
            var myInter = from iv in db.TblInterchanges
                          where iv.ID == id
                          select new InterchangeVM
                          {
                              // Most fields are copied one to one. Over and under names come from
                              // paired navigation properties on the same tables, the under one
                              // ending in 1. When an optional alignment or profile ID is null, its
                              // name becomes an empty string instead.
                              ID = iv.ID,
                              BearingDepth = iv.BearingDepth,
                              BridgeId = iv.BridgeId,
                              CheckDate = iv.CheckDate,
                              Checker = iv.Checker,
                              Comment = iv.Comment,
                              DeckDepth = iv.DeckDepth,
                              Description = iv.Description,
                              DesignDate = iv.DesignDate,
                              Designer = iv.Designer,
                              DgnFile = iv.DgnFile,
                              GirderDepth = iv.GirderDepth,
                              LockDate = iv.LockDate,
                              Locked = iv.Locked,
                              Locker = iv.Locker,
                              MinClearance = iv.MinClearance,
                              Name = iv.Name,
                              OverRoadAlignmentId = iv.OverRoadAlignmentId,
                              OverRoadId = iv.OverRoadId,
                              OverRoadProfileId = iv.OverRoadProfileId,
                              PhotoPath = iv.PhotoPath,
                              PierCapDepth = iv.PierCapDepth,
                              StraddleDepth = iv.StraddleDepth,
                              ToleranceDepth = iv.ToleranceDepth,
                              Type = iv.Type,
                              UnderRoadAlignmentId = iv.UnderRoadAlignmentId,
                              UnderRoadId = iv.UnderRoadId,
                              UnderRoadProfileId = iv.UnderRoadProfileId,
                              VeriferDate = iv.VeriferDate,
                              Verifier = iv.Verifier,
                              OverRoadName = iv.TblRoadwayInProject.RoadwayName,
                              UnderRoadName = iv.TblRoadwayInProject1.RoadwayName,
                              OverRoadAlignmentName = iv.OverRoadAlignmentId == null ? "" : iv.TblAlignmentInProject.AlignmentName,
                              UnderRoadAlignmentName = iv.UnderRoadAlignmentId == null ? "" : iv.TblAlignmentInProject1.AlignmentName,
                              OverRoadProfileName = iv.OverRoadProfileId == null?"":iv.TblProfileInAlignment.Name,
                              UnderRoadProfileName = iv.UnderRoadProfileId == null ? "" : iv.TblProfileInAlignment1.Name,
                              PX = iv.PX,
                              PY = iv.PY
                          };
            // FirstOrDefault returns the type's default when no row has this ID, so the caller
            // must handle a missing interchange. If several rows matched, only the first returned
            // would be used.
            return myInter.FirstOrDefault();
        }
    }
}
