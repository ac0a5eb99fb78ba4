/*
 * Static helpers over the shared db LINQ to SQL context that link typical sections to projects,
 * attach template components to typical sections, and keep the station ranges that belong to a
 * project's typical section. SaveTypicalSectionInProject and SaveStationRange update the existing
 * row when the view model's ID is positive, and otherwise insert a row and return its generated Id
 * after SubmitChanges. Removing a project's typical section deletes and submits its station ranges
 * first, then deletes the link row itself. The name lookup and the corridor list reach the typical
 * section and project through the TblTypicalSectionInProject navigation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace GALBERIX
{
    public partial class TypicalSectionCls
    {
        #region Typical Section in Project
        /// <summary>
        /// Names come through the TblTypicalSection navigation, sorted alphabetically; with no
        /// Distinct, a section linked to the project twice is listed twice.
        /// </summary>
        public static List<string> GetTypicalSectionNameInProject(int projectid)
        {

            return db.TblTypicalSectionInProjects.Where(cc => cc.ProjectId == projectid).OrderBy(cc => cc.TblTypicalSection.Name).Select(cc => cc.TblTypicalSection.Name).ToList();
        }
        /// <summary>
        /// The update path changes only Note and TypicalSectionId and keeps ProjectId. First throws
        /// if ID is positive but no row has that Id.
        /// </summary>
        public static int SaveTypicalSectionInProject(TypicalSectionInProjectVM TS) //TblTypicalSectionInProject 模版用于工程明细
        {
            TblTypicalSectionInProject Row;
            if (TS.ID > 0)
            {
                Row = db.TblTypicalSectionInProjects.First(x => x.Id == TS.ID);
                Row.Note = TS.Note;
                Row.TypicalSectionId = TS.TypicalSectionID;
                db.SubmitChanges();
                return TS.ID;
            }
            else
            {
                Row = new TblTypicalSectionInProject()
                {
                    Note = TS.Note,
                    ProjectId = TS.ProjectID,
                    TypicalSectionId = TS.TypicalSectionID
                };
                db.TblTypicalSectionInProjects.InsertOnSubmit(Row);
                db.SubmitChanges();
                // Row.Id holds the database-generated key only after SubmitChanges has run, so it
                // is read after the submit.
                return Row.Id;
            }
        }
        public static int RemoveTypicalSectionInProject(int Id)
        {
            // The station ranges under this link are deleted and committed before the parent row.
            // If Id has no row, First throws after those ranges are already gone. The method
            // returns 0 whenever it completes.
            IQueryable<TblStationRangeT> dbPlotdata = db.TblStationRangeTs.Where(x => x.TypicalSectionInProjectId == Id);
            db.TblStationRangeTs.DeleteAllOnSubmit(dbPlotdata);
            db.SubmitChanges();

            TblTypicalSectionInProject dbScale = db.TblTypicalSectionInProjects.First(x => x.Id == Id);

            db.TblTypicalSectionInProjects.DeleteOnSubmit(dbScale);
            db.SubmitChanges();
            return 0;

        }
        #endregion

        #region Template In Typical Section
        public static List<TemplateInTypicalSectionVM> GetTemplateInTypicalSectionList(int tsid)
        {

            // Name, Library, TemplateName and Note come from the joined TblTemplateComponent, with
            // Note taken from its Description. ID is the link row's Id, which
            // RemoveTemplatefromTypicalSection expects, and not TemplateID.
            return db.TblTemplateforTypicalSections.Where(cc => cc.TypicalSectionId == tsid).OrderBy(cc => cc.TblTemplateComponent.Name).Select(cc => new TemplateInTypicalSectionVM()
            {
                ID = cc.Id,
                TemplateID = cc.TemplateId,
                Name = cc.TblTemplateComponent.Name,
                Library = cc.TblTemplateComponent.Library,
                TemplateName = cc.TblTemplateComponent.TemplateName,
                Note = cc.TblTemplateComponent.Description
            }).ToList();
        }
        /// <summary>
        /// Inserts on every call and ignores TS.ID, so the same template can be linked to a section
        /// more than once.
        /// </summary>
        public static int SaveTemplateInTypicalSection(TemplateInTypicalSectionVM TS)//TblTemplateforTypicalSection 该段沿用的构造Template 和Constraints
        {
            TblTemplateforTypicalSection Row = new TblTemplateforTypicalSection()
            {
                TemplateId = TS.TemplateID,
                TypicalSectionId = TS.TypicalSectionID

            };
            db.TblTemplateforTypicalSections.InsertOnSubmit(Row);
            db.SubmitChanges();
            return Row.Id;
        }

        /// <summary>
        /// id is the link row's Id; only the link is deleted, and the template component row is
        /// left in place.
        /// </summary>
        public static int RemoveTemplatefromTypicalSection(int id)
        {
            TblTemplateforTypicalSection dbTemplateforSection = db.TblTemplateforTypicalSections.First(x => x.Id == id);

            db.TblTemplateforTypicalSections.DeleteOnSubmit(dbTemplateforSection);

            db.SubmitChanges();
            return 0;

        }
        #endregion

        #region StationRange
        /// <summary>
        /// First throws InvalidOperationException when no station range has this Id.
        /// </summary>
        public static int RemoveStationRange(int Id)
        {
            TblStationRangeT dbScale = db.TblStationRangeTs.First(x => x.Id == Id);

            db.TblStationRangeTs.DeleteOnSubmit(dbScale);
            db.SubmitChanges();
            return 0;

        }
        public static List<StationRangeVM> GetStationRangeList(int tsid)
        {

            // tsid is a TblTypicalSectionInProject Id, not a TblTypicalSection Id. Rows are
            // ordered by Index. The typical section name is filled here but not in
            // GetStationRange.
            return db.TblStationRangeTs.Where(cc => cc.TypicalSectionInProjectId == tsid).OrderBy(cc => cc.Index).Select(cc => new StationRangeVM()
            {
                ID = cc.Id,
                Alignment = cc.Alignment,
                BeginStation = cc.BeginStation,
                Corridor = cc.Corridor,
                EndStation = cc.EndStation,
                Index = cc.Index,
                Note = cc.Note,
                TypicalSectionInProjectId = cc.TypicalSectionInProjectId,
                TypicalSection = cc.TblTypicalSectionInProject.TblTypicalSection.Name,
               
            }).ToList();

        }
        /// <summary>
        /// The update path overwrites every editable field, including the parent
        /// TypicalSectionInProjectId, so a range can move to another section of the project.
        /// </summary>
        public static int SaveStationRange(StationRangeVM TS)//TblStationRangeT 正式工程明细
        {
            TblStationRangeT Row;
            if (TS.ID > 0)
            {
                Row = db.TblStationRangeTs.First(x => x.Id == TS.ID);
                Row.Index = TS.Index;
                Row.Corridor = TS.Corridor;
                Row.Note = TS.Note;
                Row.Alignment = TS.Alignment;
                Row.BeginStation = TS.BeginStation;
                Row.EndStation = TS.EndStation;
                Row.TypicalSectionInProjectId = TS.TypicalSectionInProjectId;
  
                db.SubmitChanges();
                return TS.ID;
            }
            else
            {
                Row = new TblStationRangeT()
                {
                    Index = TS.Index,
                    Alignment = TS.Alignment,
                    BeginStation = TS.BeginStation,
                    Corridor = TS.Corridor,
                    EndStation = TS.EndStation,
                    Note = TS.Note,
                    TypicalSectionInProjectId = TS.TypicalSectionInProjectId
                };
                db.SubmitChanges();

                db.TblStationRangeTs.InsertOnSubmit(Row);
                db.SubmitChanges();
                return Row.Id;

            }
        }
        #endregion


        public static int GetTypicalSetionInProjectIdByName(string Name)
        {
            // Both sides are trimmed and uppercased, so " road " matches "ROAD". The search covers
            // only PublicFunction.DefaultProjectId. Any and FirstOrDefault run the query twice,
            // and when several links match, the first row returned wins. A result of 0 means no
            // match.
            if (db.TblTypicalSectionInProjects.Any(x => x.TblTypicalSection.Name.Trim().ToUpper() == Name.Trim().ToUpper() && x.ProjectId == PublicFunction.DefaultProjectId))
            {
                return db.TblTypicalSectionInProjects.FirstOrDefault(x => x.TblTypicalSection.Name.Trim().ToUpper() == Name.Trim().ToUpper() && x.ProjectId == PublicFunction.DefaultProjectId).Id;
            }
            else
            {
                return 0; // 需要新建
            }
        }
        public static StationRangeVM GetStationRange(int KPId)
        {
            // Returns null when no row has KPId; the TypicalSection name is not set in this
            // projection.
            var KPRow = db.TblStationRangeTs.Where(x => x.Id == KPId).Select(TS => new StationRangeVM()
            {
                ID = TS.Id,
                Alignment = TS.Alignment,
                BeginStation = TS.BeginStation,
                Index = TS.Index,
                Corridor = TS.Corridor,
                EndStation = TS.EndStation,
                Note = TS.Note,
                TypicalSectionInProjectId =TS.TypicalSectionInProjectId
            }).FirstOrDefault();
            return KPRow;
        }

        public static List<string> GetCorridorlist(int projectid)
        {
            // Corridor values are collected across all typical sections in the project, with
            // duplicates removed; no order is applied.
            return db.TblStationRangeTs.Where(c=>c.TblTypicalSectionInProject.ProjectId == projectid).Select(c => c.Corridor ).Distinct().ToList();
        }
    }
}
