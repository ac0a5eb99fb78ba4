/*
 * Reads and writes interchange and critical-point records through the shared static data context
 * `db`, using LINQ to SQL tables with `InsertOnSubmit`, `DeleteOnSubmit` and `SubmitChanges`. Read
 * methods project table rows into view models and run the query right away, so callers get plain
 * lists. Write methods commit inside each call rather than leaving pending changes on the shared
 * context. Critical points belong to an interchange through `InterchangeId`, so removing an
 * interchange deletes its critical points first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GALBERIX
{
    public partial class AlignmentCls 
    {
        #region Interchange
       
        /// <summary>
        /// Returns every interchange of the given project as an `InterchangeVM`, with the related
        /// road, alignment and profile names filled in.
        /// </summary>
        public static List<InterchangeVM> GetInterchangeDetaillist(int ProjectID)
        {
            // Related names come from association properties, which the provider turns into joins.
            // Alignment and profile names fall back to an empty string when their nullable id has
            // no value. The two road names have no such guard.
            var ivList = from iv in db.TblInterchanges
                         where iv.ProjectId == ProjectID

                         select new InterchangeVM
                         {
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
                             OverRoadAlignmentName = iv.OverRoadAlignmentId.HasValue ? iv.TblAlignmentInProject.AlignmentName : "",
                             UnderRoadAlignmentName = iv.UnderRoadAlignmentId.HasValue ? iv.TblAlignmentInProject1.AlignmentName : "",
                             OverRoadProfileName = iv.OverRoadProfileId.HasValue ? iv.TblProfileInAlignment.Name : "",
                             UnderRoadProfileName = iv.UnderRoadProfileId.HasValue ? iv.TblProfileInAlignment1.Name : "",
                             PX = iv.PX,
                             PY = iv.PY
                             
                         };
            // The query is deferred until `ToList` runs it. An unknown project id gives an empty
            // list, not null.
            return ivList.ToList();
           
        }
        
      
       

       /// <summary>
       /// Deletes an interchange and all critical points whose `InterchangeId` matches it, then
       /// returns 0 whatever was removed.
       /// </summary>
       public static int RemoveInterchange(int id)
        {
            // Critical points are deleted and committed before the interchange, so no child rows
            // are left pointing at it when the interchange row goes.
            var c = db.TblCriticalPoints.Where(x => x.InterchangeId == id);
            db.TblCriticalPoints.DeleteAllOnSubmit(c);
            db.SubmitChanges();

            // `First` throws if no interchange has this id. By then the matching critical points
            // have already been deleted and committed by the earlier `SubmitChanges`.
            var i = db.TblInterchanges.First(x => x.ID == id);
           
            db.TblInterchanges.DeleteOnSubmit(i);
            db.SubmitChanges();
            return 0;
        }
       #endregion
       #region CriticalPoint
        /// <summary>
        /// Inserts or updates one critical point and returns its id. A positive `ID` means update
        /// and anything else means insert, so for example ID 0 or -1 both create a new row.
        /// </summary>
        public static int SaveCriticalPoint(CriticalPointVM iv)
        {
            if (iv.ID > 0)
            {
                // `First` throws if no row has this id. The found entity is tracked by the
                // context, so the assignments below become an UPDATE.
                var c = db.TblCriticalPoints.First(x => x.Id == iv.ID);
                // On update `InterchangeId` is not copied, so an existing point can't be moved to
                // another interchange from here.
                c.Comment = iv.Comment;
                c.IsAtBentLocation = iv.IsAtBentLocation;
                c.MeetCriteria = iv.MeetCriteria;
                c.Name = iv.Name;
                c.OverRoadEle = iv.OverRoadEle;

                c.OverRoadOffset = iv.OverRoadOffset;
                c.OverRoadPointEle = iv.OverRoadPointEle;
                c.OverRoadStation = iv.OverRoadStation;
                c.OverRoadXS = iv.OverRoadXS;
                c.PX = iv.PX;
                c.PY = iv.PY;
                c.StructureDepth = iv.StructureDepth;
                c.UnderRoadEle = iv.UnderRoadEle;
                c.UnderRoadOffset = iv.UnderRoadOffset;
                c.UnderRoadPointEle = iv.UnderRoadPointEle;
                c.UnderRoadStation = iv.UnderRoadStation;
                c.UnderRoadXS = iv.UnderRoadXS;
                c.VerticalClearance = iv.VerticalClearance;
                

                // Commits only the field changes made above on the tracked entity.
                db.SubmitChanges();

                return iv.ID;
            }
            else
            {
                // The new row takes `InterchangeId` from the view model and gets no `Id` here. The
                // id is read back from the entity after the commit.
                TblCriticalPoint i = new TblCriticalPoint()
                {
                    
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
                    VerticalClearance = iv.VerticalClearance
                };
                db.TblCriticalPoints.InsertOnSubmit(i);
                db.SubmitChanges();
                // `i.Id` is read after `SubmitChanges` has inserted the row.
                return i.Id;
            }
        }
        /// <summary>
        /// Returns a summary of each critical point of one interchange, sorted by `Name`, with only
        /// the fields needed for a list.
        /// </summary>
        public static List<CriticalPointSummaryVM> GetCriticalPointList(int Interchangeid)
        {
            var cList = from c in db.TblCriticalPoints
                        where c.InterchangeId == Interchangeid
                        orderby c.Name
                        select new CriticalPointSummaryVM
                        {
                            ID = c.Id,
                            Comment = c.Comment,
                            Name = c.Name,
                            MeetCriteria = c.MeetCriteria,
                            PX = c.PX,
                            PY = c.PY,
                            VerticalClearance = c.VerticalClearance


                        };

            // Runs the query. An interchange with no critical points gives an empty list.
            return cList.ToList();
        }
       #endregion
    }
}
