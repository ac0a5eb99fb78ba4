/*
 * Manages the roadways of a project and the criteria rows attached to each roadway, reading and
 * writing the tables reached through the static db member. Every write method calls SubmitChanges
 * itself, so each call commits on its own. SaveCriteriaInRoadway is the single upsert path: a
 * positive Id updates that row, and any other Id inserts a new one. Both copy methods build view
 * models with their review fields reset and send each one through that upsert with Id 0, so every
 * copy becomes a new row. Lookups are limited to PublicFunction.DefaultProjectId, except the
 * by-name list, which is limited by project name and company.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GALBERIX
{
    public partial class TypicalSectionCls
    {
        /// <summary>
        /// Deletes the roadway's criteria rows before the roadway itself, so no criteria are left
        /// pointing at a removed roadway. The two submits are separate. If no roadway has this Id,
        /// First throws only after the criteria rows are already deleted. Always returns 0.
        /// </summary>
        public static int RemoveRoadway(int KPId)
        {
            var toRoadwayDels = from x in db.TblCriteriaInRoadways where x.RoadwayId == KPId select x;
            db.TblCriteriaInRoadways.DeleteAllOnSubmit(toRoadwayDels);
            db.SubmitChanges();

            TblRoadwayInProject ts = db.TblRoadwayInProjects.First(x => x.Id == KPId);
            db.TblRoadwayInProjects.DeleteOnSubmit(ts);
            db.SubmitChanges();
            return 0;
        }
        /// <summary>
        /// Returns only Id and name for the default project's roadways, sorted by name. An empty
        /// list means the project has none.
        /// </summary>
        public static List<RoadwaySummaryVM> GetRoadwayList()
        {
            var result = (from cc in db.TblRoadwayInProjects
                          where  cc.ProjectId == PublicFunction.DefaultProjectId
                          orderby cc.RoadwayName
                          select new RoadwaySummaryVM()
                          {
                              Id = cc.Id,
                              RoadwayName = cc.RoadwayName


                          }).ToList();
            return result;
        }

        public static string GetRoadCategory(int alignmentID)
        {
            
            // Any and First use the same filter, so First cannot throw here. Several roadways can
            // share an alignment, and with no ordering, whichever row the database returns first
            // supplies the category.
            if (db.TblRoadwayInProjects.Any(X=> X.ProjectId == PublicFunction.DefaultProjectId && X.AlignmentID == alignmentID))
            {
                return db.TblRoadwayInProjects.First(X => X.ProjectId == PublicFunction.DefaultProjectId && X.AlignmentID == alignmentID).Category;
            }
            else
            {
                // Returned when the default project has no roadway on this alignment.
                return "Unknown";
            }


        }

        /// <summary>
        /// Matches on project name within the current company.
        /// </summary>
        public static List<RoadwaySummaryVM> GetRoadwayListbyProjectName(string projectname)
        {
            // The project name and company are reached through the TblProject relation rather than
            // the default project id. A name with no match gives an empty list.
            var result = (from cc in db.TblRoadwayInProjects
                          where cc.TblProject.ProjectName == projectname && cc.TblProject.CompanyId == PublicFunction.CompanyId
                          orderby cc.RoadwayName
                          select new RoadwaySummaryVM()
                          {
                              Id = cc.Id,
                              RoadwayName = cc.RoadwayName


                          }).ToList();
            return result;
        }
        public static int GetRoadwayIdbyName(string name)
        {

            // When no roadway in the default project has this name, FirstOrDefault gives null and
            // reading Id throws, so callers must pass a name known to exist.
            return db.TblRoadwayInProjects.FirstOrDefault(x => x.RoadwayName == name && x.ProjectId == PublicFunction.DefaultProjectId).Id;

            }

        public static int SaveCriteriaInRoadway( CriteriaInRoadwayVM TS)
        {
            // A positive Id means an existing row. Zero or a negative Id falls to the insert
            // branch, which ignores the incoming Id.
            if (TS.Id > 0)
            {
                // First throws if the positive Id has no row. Every column is overwritten,
                // including RoadwayId, so an update can also move the row to another roadway.
                TblCriteriaInRoadway ts = db.TblCriteriaInRoadways.First(x => x.Id == TS.Id);
                ts.CADFile = TS.CADFile;
                ts.CenterX = TS.CenterX;
                ts.CenterY = TS.CenterY;
                ts.Comments = TS.Comments;
                ts.CriteriaItemId = TS.CriteriaItemId;
                ts.CurrentValue = TS.CurrentValue;
                ts.ExceptionForm = TS.ExceptionForm;
                ts.QAChecker = TS.QAChecker;
                ts.QADate = TS.QADate;
                ts.QAStatus = TS.QAStatus;
                ts.QAComments = TS.QAComments;
                ts.QCChecker = TS.QCChecker;
                ts.QCDate = TS.QCDate;
                ts.QCStatus = TS.QCStatus;
                ts.QCComments = TS.QCComments;
                ts.RoadwayId = TS.RoadwayId;
                ts.IniChecker = TS.IniChecker;
                ts.IniComments = TS.IniComments;
                ts.IniDate = TS.IniDate;
                ts.IniStatus = TS.IniStatus;
                ts.IsException = TS.IsException;
                ts.CriteriaId = TS.CriteriaId;
                ts.Location = TS.Location;
                ts.MeetCriteria = TS.MeetCriteria;
               
                db.SubmitChanges();
                return TS.Id;
            }
            else
            {
                TblCriteriaInRoadway ts = new TblCriteriaInRoadway()
                {
                    Location = TS.Location,
                    MeetCriteria = TS.MeetCriteria,
                    CADFile = TS.CADFile,
                    CenterX = TS.CenterX,
                    CenterY = TS.CenterY,
                    Comments = TS.Comments,
                    CriteriaItemId = TS.CriteriaItemId,
                    CurrentValue = TS.CurrentValue,
                    ExceptionForm = TS.ExceptionForm,
                    CriteriaId = TS.CriteriaId,
                    QAChecker = TS.QAChecker,
                    QADate = TS.QADate,
                    QAStatus = TS.QAStatus,
                    QCChecker = TS.QCChecker,
                    QCDate = TS.QCDate,
                    QCStatus = TS.QCStatus,
                    RoadwayId = TS.RoadwayId,
                    IniChecker = TS.IniChecker,
                    IniComments = TS.IniComments,
                    IniDate = TS.IniDate,
                    IniStatus = TS.IniStatus,
                    IsException = TS.IsException,
                    QAComments=TS.QAComments,
                    QCComments=TS.QCComments

                };
                db.TblCriteriaInRoadways.InsertOnSubmit(ts);
                db.SubmitChanges();
                // The Id is read from the new entity after the submit, not taken from the view
                // model.
                return ts.Id;
            }
        }



        public static CriteriaInRoadwayVM GetCriteriaInRoadwayInf(int KPId)
        {
            // Returns null when no row has this Id. AgencyName and CriteriaName are read through
            // the related value, agency and criteria records.
            var result = (from x in db.TblCriteriaInRoadways
                          where x.Id == KPId
                          select new CriteriaInRoadwayVM()
                          {
                              AgencyName = x.TblCriteriaValue.TblSignAgency.AgencyName,
                              CriteriaItemId = x.CriteriaItemId,
                              CADFile = x.CADFile,
                              CenterX = x.CenterX,
                              CenterY = x.CenterY,
                              Comments = x.Comments,
                              CriteriaName = x.TblCriteria.Name,
                              CriteriaId = x.CriteriaId,
                              CurrentValue = x.CurrentValue,
                              ExceptionForm = x.ExceptionForm,
                              QAChecker = x.QAChecker,

                              QADate = x.QADate.HasValue?x.QADate.Value:DateTime.Today,
                              QAStatus = x.QAStatus,
                              QCChecker = x.QCChecker,
                              QCDate = x.QCDate.HasValue?x.QCDate.Value:DateTime.Today,
                              QCStatus = x.QCStatus,

                              RoadwayId = x.RoadwayId,
                              IniChecker = x.IniChecker,
                              IniComments = x.IniComments,
                              IniDate = x.IniDate.Value,
                              IniStatus = x.IniStatus,
                              IsException = x.IsException,
                              QAComments = x.QAComments,
                              QCComments = x.QCComments,
                              Location=x.Location,
                              MeetCriteria=x.MeetCriteria
                          }).FirstOrDefault();
            return result;
        }

        /// <summary>
        /// The list holds criteria-in-roadway row Ids, because each one is loaded with
        /// GetCriteriaInRoadwayInf. The copy keeps the source's criteria, item, value and exception
        /// fields and takes its center point from the target roadway. Each save commits separately,
        /// so if one Id has no row, the copies made before it remain. Returns 1 whenever the loop
        /// finishes.
        /// </summary>
        public static int CopyCriteria(List<int> CriteriaIDList, int roadwayid)
        {
            RoadwayInProjectVM rinfo = GetRoadwayInf(roadwayid);
            CriteriaInRoadwayVM criteria;
            
            // Read once before the loop, so every copy records the same active design file path as
            // its CADFile.
            string fullname = AutocadFunction.USTN.ActiveDesignFile.FullName; 
            foreach (var CriteriaID in CriteriaIDList)
            {
                 criteria= GetCriteriaInRoadwayInf(CriteriaID);
                 criteria.CenterX = rinfo.CenterX;
                 criteria.CenterY = rinfo.CenterY;
                 criteria.Comments = "";
                 // Setting Id to 0 makes SaveCriteriaInRoadway insert a new row instead of
                 // overwriting the source row.
                 criteria.Id = 0;
                 criteria.IniChecker = PublicFunction.UserName;
                 criteria.IniComments = "Copy from other Roadway";
                 criteria.IniDate = DateTime.Today;
                 // Review state restarts here: the initial status is 1, and QA and QC return to
                 // status 0 with empty checkers.
                 criteria.IniStatus = 1;
                 criteria.Location = "Unknown";
                 criteria.MeetCriteria = false;
                 criteria.QAChecker = "";
                 criteria.QAComments = "";
                 criteria.QADate = DateTime.Today;
                 criteria.QAStatus = 0;
                 criteria.QCChecker = "";
                 criteria.QCComments = "";
                 criteria.QCDate = DateTime.Today;
                 criteria.QCStatus = 0;
                 criteria.RoadwayId = roadwayid;
                 criteria.CADFile = fullname;
                 SaveCriteriaInRoadway (criteria);
                
            }
            return 1;
        }

        /// <summary>
        /// Unlike CopyCriteria, this list holds criteria Ids, and each new row is built from
        /// scratch, so CriteriaItemId, CurrentValue and the exception fields keep the view model's
        /// defaults. Nothing checks for duplicates: passing [4, 4] inserts two rows, both with
        /// CriteriaId 4, on the same roadway.
        /// </summary>
        public static int CopyCriteriafromgroup(List<int> CriteriaIDList, int roadwayid)
        {
            RoadwayInProjectVM rinfo = GetRoadwayInf(roadwayid);
            string fullname = AutocadFunction.USTN.ActiveDesignFile.FullName;
            CriteriaInRoadwayVM criteria;
            foreach (var CriteriaID in CriteriaIDList)
            {
               

                     criteria = new CriteriaInRoadwayVM()
                     {
                         CenterX = rinfo.CenterX,
                         CenterY = rinfo.CenterY,
                         Comments = "",
                         CriteriaId = CriteriaID,
                         Id = 0,
                         IniChecker = PublicFunction.UserName,
                         IniComments = "",
                         IniDate = DateTime.Today,
                         IniStatus = 1,
                         Location = "Unknown",
                         MeetCriteria = false,
                         QAChecker = "",
                         QAComments = "",
                         QADate = DateTime.Today,
                         QAStatus = 0,
                         QCChecker = "",
                         QCComments = "",
                         QCDate = DateTime.Today,
                         QCStatus = 0,
                         RoadwayId = roadwayid,
                         CADFile = fullname
                     };
                    // Id is 0, so each call inserts and commits one row.
                    SaveCriteriaInRoadway (criteria);
                
            }
            return 1;
        }
        public static int RemoveCriteriaInRoadway(int KPId)
        {

            // First throws when no row has this Id, and then nothing is deleted.
            var toDel = db.TblCriteriaInRoadways.First(x => x.Id == KPId);
            db.TblCriteriaInRoadways.DeleteOnSubmit(toDel);
            db.SubmitChanges();
            return 0;
        }
        public static int RemoveAllCriteriaInRoadway(int roadwayid)
        {
            // Removes every criteria row of the roadway but keeps the roadway row. When the
            // roadway has no criteria, the submit changes nothing.
            var toDel = from x in db.TblCriteriaInRoadways
                        where x.RoadwayId == roadwayid
                        select x;
            db.TblCriteriaInRoadways.DeleteAllOnSubmit(toDel);
            db.SubmitChanges();
            return 0;
        }
    }
}
