/*
 * Stores and looks up cogo point rows through one LINQ to SQL data context shared by every method.
 * Reads filter by project, group or point id, and some also by the current company in
 * PublicFunction.CompanyId. Saves and deletes change tracked rows and then call Submit, which
 * swaps in a fresh context when a submit throws, so later calls start clean. Results come back as
 * CogoPointVM or CogoPointSummaryVM objects, not as table rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALBERIX
{
    public class CogoPointCls
    {
        /// <summary>
        /// Every method shares this one context, so rows loaded or changed by one call stay tracked
        /// for later calls. A save that fails gets a new one (Submit).
        /// </summary>
        public static RALNEZOProjectDataContext db = new RALNEZOProjectDataContext();

        /// <summary>
        /// Submits the pending changes. When that fails the context is replaced, so the failed
        /// change is not sent again by every later submit; the exception goes on to the caller.
        /// </summary>
        private static void Submit()
        {
            try
            {
                db.SubmitChanges();
            }
            catch
            {
                db = new RALNEZOProjectDataContext();
                // A bare throw rethrows the same exception with its original stack trace, after
                // the context has already been replaced.
                throw;
            }
        }
        //***
        //*** Cogo Point
        //***

        //***
        //*** 找出 Description
        //***
        public static List<string> GetCogoDescription()
        {
            // Distinct runs before the sort, so each description appears once, gathered from every
            // project of the current company and sorted alphabetically.
            return (from cc in db.TblCogoPoints  where cc.TblProject.CompanyId == PublicFunction.CompanyId select cc.Description).Distinct().OrderBy(x => x).ToList();
            
        }


        //***
        //*** 依照不同的project,找出 cogopoint 的 group
        //***
        public static List<string> GetCogoPointGroupList(string ProjectName)
        {
            // Only group names from the project with this name inside the current company are
            // returned, each once and sorted. A name that matches no project gives an empty list.
            return (from cc in db.TblCogoPoints where cc.TblProject.ProjectName == ProjectName && cc.TblProject.CompanyId == PublicFunction.CompanyId select cc.GroupName).Distinct().OrderBy(x => x).ToList();
        }
        //***
        //*** 新增/修改 CogoPoint
        //***
        public static int SaveCogoPoint(CogoPointVM KP)
        {
            // An ID above zero means an existing row to update; zero or a negative ID creates a
            // new row.
            if (KP.ID>0)
            {
                // First throws when no row has this id, so nothing is changed or saved in that
                // case.
                TblCogoPoint tkp = db.TblCogoPoints.First(x => x.Id==KP.ID);
                tkp.Description = KP.Description;
                tkp.Name = KP.Name;
                tkp.AlignmentId = KP.AlignmentId;
                tkp.Offset = KP.Offset;
                tkp.Side = KP.Side;
                tkp.Station = KP.Station;
                tkp.ProjectId = KP.ProjectId;
                tkp.PX = KP.PX;
                tkp.PY = KP.PY;
                tkp.PZ = KP.PZ;
                tkp.Selected = KP.Selected;
                tkp.Note = KP.Note;
                tkp.GroupName = KP.groupname;
                // The loaded row is tracked by the shared context, so assigning its fields is
                // enough for Submit to send an update. The caller's own ID is returned.
                Submit();
                return KP.ID;
            }
            else
            {
                TblCogoPoint tkp = new TblCogoPoint();
                tkp.AlignmentId = KP.AlignmentId;
                tkp.Description = KP.Description;
                tkp.Offset = KP.Offset;
                tkp.Side = KP.Side;
                tkp.Station = KP.Station;
                tkp.Selected = KP.Selected;
                tkp.Name = KP.Name;
                tkp.ProjectId = KP.ProjectId;
                tkp.PX = KP.PX;
                tkp.PY = KP.PY;
                tkp.PZ = KP.PZ;
                tkp.Note = KP.Note;
                tkp.GroupName = KP.groupname;
                Submit();



                // InsertOnSubmit only queues the row; it is written to the database by the Submit
                // call that follows.
                db.TblCogoPoints.InsertOnSubmit(tkp);
                Submit();
                // Id is read only after that submit, which is the point where a key generated by
                // the database would be filled in.
                return tkp.Id;
            }
        }

        //***
        //*** 找出 CogoPoint
        //***
        public static CogoPointVM GetCogoPoint(int KPId)
        {
            // FirstOrDefault gives null when no row has this id, so callers must handle a missing
            // point.
            return (from x in db.TblCogoPoints where x.Id == KPId select new CogoPointVM
                {
                    // A row with no alignment gets AlignmentId 0.
                    AlignmentId = x.AlignmentId ?? 0,
                    Description = x.Description,
                    Offset = x.Offset,
                    Side = x.Side,
                    Station = x.Station,
                    Selected = x.Selected,
                    Name = x.Name,
                    ProjectId = x.ProjectId,
                    AlignmentName = x.TblAlignmentInProject.AlignmentName,
                    PX = x.PX,
                    PY = x.PY,
                    PZ = x.PZ,
                    ID = x.Id,
                    Note =x.Note,
                    groupname = x.GroupName
                }).FirstOrDefault();
        }
        //***
        //*** 找出 CogoPointList
        //***
        public static List<CogoPointSummaryVM> GetCogoPointList(int projectid, string groupname)
        {
            // Only Id and Name are loaded, which keeps this list light. Rows must match both the
            // project id and the group name exactly, and they are sorted by Name.
            return (from cc in db.TblCogoPoints 
                    where cc.ProjectId == projectid && cc.GroupName == groupname
                    orderby cc.Name select new CogoPointSummaryVM { ID = cc.Id,
                    Name = cc.Name }).ToList();
        }
        //***
        //*** 找出 CogoPointList
        //***
        public static List<CogoPointVM> GetCogoPointDetailsList(int projectid, string groupname)
        {
            // Same filter and sort as GetCogoPointList, but every field is copied into each
            // result.
            return (from cc in db.TblCogoPoints 
                    where cc.ProjectId == projectid && cc.GroupName == groupname
                    orderby cc.Name
                    select new CogoPointVM
                        {
                            // A row with no alignment gets AlignmentId 0.
                            AlignmentId = cc.AlignmentId ?? 0,
                            Description = cc.Description,
                            Offset = cc.Offset,
                            Side = cc.Side,
                            Station = cc.Station,
                            Selected = cc.Selected,
                            Name = cc.Name,
                            ProjectId = cc.ProjectId,
                            AlignmentName = cc.TblAlignmentInProject.AlignmentName,
                            PX = cc.PX,
                            PY = cc.PY,
                            PZ = cc.PZ,
                            ID = cc.Id,
                            groupname= cc.GroupName,
                            Note =cc.Note
                        }).ToList();
        }



        //***
        //*** 刪除
        //***
        public static int RemoveCogoPoint(int KPId)
        {
            // First throws when the id is unknown, so nothing is queued for deletion then.
            TblCogoPoint tkp = db.TblCogoPoints.First(x => x.Id == KPId);
            db.TblCogoPoints.DeleteOnSubmit(tkp);
            Submit();

            // On success the result is always 0; a failure surfaces as an exception from First or
            // Submit.
            return 0;
        }

        //***
        //*** 檢查 CogoPoint 是否存在
        //***
        public static bool CogoPointNameExist(string pointname, int pointid)
        {
            // Names are compared ignoring case and surrounding spaces, and only within the default
            // project of the current company. A pointid of 0 means a new point, so any match
            // counts. Otherwise the point's own row is excluded: point 5 named "A1" checking "a1 "
            // with id 5 gives false unless another row is also named "A1".
            if (pointid == 0)
                return db.TblCogoPoints.Any(x => x.Name.Trim().ToUpper() == pointname.Trim().ToUpper() && x.TblProject.ProjectName == PublicFunction.DefaultProject && x.TblProject.CompanyId == PublicFunction.CompanyId);
            else
                return db.TblCogoPoints.Any(x => x.Name.Trim().ToUpper() == pointname.Trim().ToUpper() && x.TblProject.ProjectName == PublicFunction.DefaultProject && x.TblProject.CompanyId == PublicFunction.CompanyId && x.Id != pointid);
        }


    }
}
