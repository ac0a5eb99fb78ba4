/*
 * Stores, loads, lists and deletes key point records through one shared LINQ to SQL data context.
 * It copies fields between the KeyPointVM view model and TblKeyPoint rows. SaveKeyPoint either
 * updates an existing row or inserts a new one, and returns the Id that GetKeyPoint and
 * RemoveKeyPoint take. The listing and the name check are limited to PublicFunction.CompanyId. The
 * name check also uses PublicFunction.DefaultProject, so it does not look at the project named by
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALBERIX
{
    public class KeyPointCls
    {
        /// <summary>
        /// One context instance is created for the whole process and used by every method here.
        /// Entities loaded by one call therefore stay tracked by it for later calls.
        /// </summary>
        public static RALNEZOProjectDataContext db = new RALNEZOProjectDataContext();

        /// <summary>
        /// When KP.ID is positive, the method overwrites every listed field of that row and returns
        /// the same ID. Otherwise it inserts a new row and returns the Id read after the insert is
        /// submitted.
        /// </summary>
        public static int SaveKeyPoint(KeyPointVM KP)
        {
            TblKeyPoint pointinfo;
            // An ID of zero or below is treated as a new point.
            if (KP.ID > 0)
            {
                // First throws InvalidOperationException when no row has this Id, so nothing is
                // saved for an unknown positive ID.
                pointinfo = db.TblKeyPoints.First(x => x.Id == KP.ID);
                pointinfo.AboveAlignmentId = KP.AboveAlignmentId;
                pointinfo.AEle = KP.AEle;
                pointinfo.AOffset = KP.AOffset;
                pointinfo.ASide = KP.ASide;
                pointinfo.AStation = KP.AStation;
                pointinfo.AStructureDepth = KP.AStructureDepth;
                pointinfo.AXS = KP.AXS;
                pointinfo.BEle = KP.BEle;
                pointinfo.BelowAlignmentId = KP.BelowAlignmentId;
                pointinfo.BOffset = KP.BOffset;
                pointinfo.BSide = KP.BSide;
                pointinfo.BStation = KP.BStation;
                pointinfo.BStructureDepth = KP.BStructureDepth;
                pointinfo.BXS = KP.BXS;
                pointinfo.CalculateType = KP.CalculateType;
                pointinfo.Clearance = KP.Clearance;
                pointinfo.Description = KP.Description;
                pointinfo.MeetCriteria = KP.MeetCriteria;
                pointinfo.Name = KP.Name;
                pointinfo.PointType = KP.PointType;
                pointinfo.ProjectId = KP.ProjectId;
                pointinfo.PX = KP.PX;
                pointinfo.PY = KP.PY;
                pointinfo.PZA = KP.PZA;
                pointinfo.PZB = KP.PZB;
                pointinfo.StandardValue = KP.StandardValue;
                pointinfo.Note = KP.Note;

                // Only the fields assigned above change, and the row keeps its Id. For example,
                // saving ID 12 with a new Name writes that Name and returns 12.
                db.SubmitChanges();
                return KP.ID;
            }
            else
            {
                pointinfo = new TblKeyPoint
                {
                    AboveAlignmentId = KP.AboveAlignmentId,
                    AEle = KP.AEle,
                    AOffset = KP.AOffset,
                    ASide = KP.ASide,
                    AStation = KP.AStation,
                    AStructureDepth = KP.AStructureDepth,
                    AXS = KP.AXS,
                    BEle = KP.BEle,
                    BelowAlignmentId = KP.BelowAlignmentId,
                    BOffset = KP.BOffset,
                    BSide = KP.BSide,
                    BStation = KP.BStation,
                    BStructureDepth = KP.BStructureDepth,
                    BXS = KP.BXS,
                    CalculateType = KP.CalculateType,
                    Clearance = KP.Clearance,
                    Description = KP.Description,
                    MeetCriteria = KP.MeetCriteria,
                    Name = KP.Name,
                    PointType = KP.PointType,
                    ProjectId = KP.ProjectId,
                    PX = KP.PX,
                    PY = KP.PY,
                    PZA = KP.PZA,
                    PZB = KP.PZB,
                    StandardValue = KP.StandardValue,
                    Note = KP.Note
                };
                db.SubmitChanges();
                db.TblKeyPoints.InsertOnSubmit(pointinfo);
                db.SubmitChanges();
                // The Id is read after SubmitChanges has run the insert. At that point the key
                // from the database has been filled into pointinfo.
                return pointinfo.Id;
            }
        }

        /// <summary>
        /// Builds one KeyPointVM from the row with KPId. It reads the alignment names through the
        /// row's two alignment associations and the calculate and point type names through
        /// PublicFunction.
        /// </summary>
        public static KeyPointVM GetKeyPoint(int KPId)
        {
            var kpinfo = from KP in db.TblKeyPoints
                         where KP.Id == KPId
                         select new KeyPointVM
                         {
                             // The CalculateType and PointType ids are copied along with the
                             // display names derived from them, so callers get both.
                             ID = KP.Id,
                             AboveAlignmentId = KP.AboveAlignmentId.Value,
                             AboveAlignmentName = KP.TblAlignmentInProject.AlignmentName,
                             AEle = KP.AEle,
                             AOffset = KP.AOffset,
                             ASide = KP.ASide,
                             AStation = KP.AStation,
                             AStructureDepth = KP.AStructureDepth,
                             AXS = KP.AXS,
                             BEle = KP.BEle,
                             BelowAlignmentId = KP.BelowAlignmentId.Value,
                             BelowAlignmentName = KP.TblAlignmentInProject1.AlignmentName,
                             BOffset = KP.BOffset,
                             BSide = KP.BSide,
                             BStation = KP.BStation,
                             BStructureDepth = KP.BStructureDepth,
                             BXS = KP.BXS,
                             CalculateType = KP.CalculateType.Value,
                             CalculateTypeName = PublicFunction.GetCalTypeName(KP.CalculateType.Value),
                             Clearance = KP.Clearance,
                             Description = KP.Description,
                             MeetCriteria = KP.MeetCriteria,
                             Name = KP.Name,
                             PointType = KP.PointType.Value,
                             PointTypeName = PublicFunction.GetInterchangeName(KP.PointType.Value),
                             ProjectId = KP.ProjectId,
                             PX = KP.PX,
                             PY = KP.PY,
                             PZA = KP.PZA,
                             PZB = KP.PZB,
                             StandardValue = KP.StandardValue,
                             Note = KP.Note
                         };
            // The query only runs here. FirstOrDefault returns null when no row has KPId.
            return kpinfo.FirstOrDefault();
        }

        /// <summary>
        /// Returns the id and name of each point whose project has this name and belongs to
        /// PublicFunction.CompanyId. The list is sorted by point name and is empty when nothing
        /// matches.
        /// </summary>
        public static List<KeyPointSummaryVM> GetKeyPointList(string ProjectName)
        {
            var kporderbylist = from cc in db.TblKeyPoints
                                where cc.TblProject.ProjectName == ProjectName && cc.TblProject.CompanyId == PublicFunction.CompanyId
                                orderby cc.Name
                                select cc;
            // This projection builds on the ordered query above, so the filter, sort and selection
            // run as a single database query at ToList.
            List<KeyPointSummaryVM> kplist = (from cc in kporderbylist
                                              select new KeyPointSummaryVM
                                              {
                                                  ID = cc.Id,
                                                  Name = cc.Name
                                              }).ToList();
            return kplist;
        }

        /// <summary>
        /// First throws when no row has KPId, and then nothing is deleted. On success the method
        /// returns 0.
        /// </summary>
        public static int RemoveKeyPoint(int KPId)
        {
            TblKeyPoint pointinfo = db.TblKeyPoints.First(x => x.Id == KPId);
            db.TblKeyPoints.DeleteOnSubmit(pointinfo);
            db.SubmitChanges();
            return 0;
        }

        /// <summary>
        /// A pointid of 0 stands for a point not yet saved, so any point with the same name counts
        /// as a clash.
        /// </summary>
        public static bool KeyPointNameExist(string pointname, int pointid)
        {
            if (pointid == 0)
            {
                // Names match ignoring case and surrounding spaces, and only within
                // PublicFunction.DefaultProject of the current company, not the project stored on the
                // point.
                return db.TblKeyPoints.Any(x => x.Name.Trim().ToUpper() == pointname.Trim().ToUpper() && x.TblProject.ProjectName == PublicFunction.DefaultProject && x.TblProject.CompanyId == PublicFunction.CompanyId);
            }
            else
            {
                // Leaving out the point's own Id lets an edited point keep its name. For example,
                // point 7 named "KP1" saved again as " kp1 " does not clash with itself, but it
                // does clash with any other point named "KP1".
                return db.TblKeyPoints.Any(x => x.Name.Trim().ToUpper() == pointname.Trim().ToUpper() && x.TblProject.ProjectName == PublicFunction.DefaultProject && x.TblProject.CompanyId == PublicFunction.CompanyId && x.Id != pointid);
            }
        }
    }
}
