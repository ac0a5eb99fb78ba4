/*
 * Provides static data access for typical sections through one shared LINQ to SQL context. It
 * reads parameter items by unit type, saves (inserts or updates), reads and deletes typical
 * sections, and lists them by company, by search terms or by project link. It also resolves a
 * section ID from its name. Every method queries or submits through the same static context, so
 * they all share its change tracking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows; 

namespace GALBERIX
{
    public partial class TypicalSectionCls
    {
        /// <summary>
        /// Shared by every method, so entities loaded by one call stay tracked, and any
        /// SubmitChanges also sends pending edits made to them elsewhere.
        /// </summary>
        public static RALNEZOProjectDataContext db = new RALNEZOProjectDataContext(PublicFunction.ProjectConnectString);
        public static List<ParameterItemVM> GetParameterItemListbyUnitType(int ParameterID, int unittype)
        {
            // Items whose UnitType is 2 are always included alongside the requested type; for
            // example, unittype 1 returns items of type 1 and type 2. A null MaxValue or MinValue
            // becomes 0.
            var Item = db.TblParameterItems.Where(cc => cc.ParameterId == ParameterID && (cc.UnitType == unittype || cc.UnitType == 2)).Select(cc => new ParameterItemVM()
            {
                ID = cc.Id,
                Item = cc.Item,
                UnitType = cc.UnitType,
                MaxValue = cc.MaxValue == null ? 0 : cc.MaxValue.Value,
                MinValue = cc.MinValue == null ? 0 : cc.MinValue.Value
            }).ToList();
            return Item;
        }

        public static int SaveTypicalSection(TypicalSectionVM TS)
        {
            // An ID above zero means update the existing row; zero or a negative ID inserts a new
            // row.
            if (TS.ID > 0)
            {
                // First throws if no row has this ID, so an update needs an ID that is already
                // stored.
                TblTypicalSection tts = db.TblTypicalSections.First(x => x.ID == TS.ID);
                tts.Agency = TS.Agency;
                tts.Category = TS.Category;
                tts.CellLibrary = TS.CellLibrary;
                tts.CellName = TS.CellName;
                tts.CompanyId = TS.CompanyId;
                tts.Description = TS.Description;
                tts.Group = TS.Group;
                tts.Name = TS.Name;
                tts.Photo = TS.Photo;
                tts.Width = TS.Width;
                tts.Thickness = TS.Thickness;
                tts.Slope = TS.Slope;
                tts.PavementType = TS.PavementType;
                tts.MedianType = TS.MedianType;
                db.SubmitChanges();
                // The update keeps the caller's ID, so that ID is returned unchanged.
                return TS.ID; 
            }
            else
            {             
            TblTypicalSection tts = new TblTypicalSection()
            {
                Agency = TS.Agency,
                Category = TS.Category,
                CellLibrary = TS.CellLibrary,
                CellName = TS.CellName,
                CompanyId = TS.CompanyId,
                Description = TS.Description,
                Group = TS.Group,
                Name = TS.Name,
                Photo = TS.Photo,
                Width = TS.Width,
                Thickness = TS.Thickness,
                Slope= TS.Slope,
                MedianType = TS.MedianType,
                PavementType = TS.PavementType
            };
            db.TblTypicalSections.InsertOnSubmit(tts);
            db.SubmitChanges();
            // The ID is read after SubmitChanges, which is when LINQ to SQL writes back a key
            // generated by the database.
            return tts.ID;
            }
        }
        public static TypicalSectionVM GetTypicalSection(int KPId)
        {
            // Returns null when no row has this ID.
            return db.TblTypicalSections.Where(x => x.ID == KPId).Select(TS => new TypicalSectionVM()
            {
                ID = TS.ID,
                Agency = TS.Agency,
                Category = TS.Category,
                CellLibrary = TS.CellLibrary,
                CellName = TS.CellName,
                CompanyId = TS.CompanyId,
                Description = TS.Description,
                Group = TS.Group,
                Name = TS.Name,
                Photo = TS.Photo,
                Width = TS.Width,
                Thickness = TS.Thickness,
                Slope = TS.Slope,
                MedianType=TS.MedianType,
                PavementType = TS.PavementType
            }).FirstOrDefault();

        }
        public static int RemoveTypicalSection(int KPId)
        {
            // Returns 1 without deleting when any project still links to the section; returns 0
            // once the delete is submitted.
            if (db.TblTypicalSectionInProjects.Any(x => x.TypicalSectionId == KPId)) return 1;
            // First throws if the ID does not exist.
            TblTypicalSection tts = db.TblTypicalSections.First(x => x.ID == KPId);
            db.TblTypicalSections.DeleteOnSubmit(tts);
            db.SubmitChanges();
            return 0;
        }

        public static List<TypicalSectionVM> GetTypicalSectionsList()
        {
            // Lists rows of the current company and of company 1. Only CompanyId, Name and ID are
            // filled in, ordered by Name.
            var tts = db.TblTypicalSections.Where(cc => (cc.CompanyId == PublicFunction.CompanyId || cc.CompanyId == 1)).OrderBy(cc => cc.Name).Select(cc => new TypicalSectionVM()
            {
                CompanyId=cc.CompanyId,
                Name=cc.Name,
                ID=cc.ID
            }).ToList();
            return tts;
        }

        public static List<string> GetAgencyList()
        {
            return db.TblTypicalSections.Where(cc => (cc.CompanyId == PublicFunction.CompanyId || cc.CompanyId == 1)).OrderBy(cc => cc.Agency).Select(cc => cc.Agency).Distinct().ToList();
        }
        public static List<TypicalSectionVM> GetTypicalSectionsListBySearch(string agency, string category, string cgroup, string name)
        {
            // Each term is a substring test, and a row must match all four. The results are
            // limited to the current company plus company 1, like the unfiltered list.
            var tts = db.TblTypicalSections.Where(cc => (cc.CompanyId == PublicFunction.CompanyId || cc.CompanyId == 1)
                && cc.Agency.Contains(agency) && cc.Category.Contains(category) && cc.Group.Contains(cgroup) && cc.Name.Contains(name)).OrderBy(cc => cc.Name).Select(cc => new TypicalSectionVM()
                {
                    CompanyId = cc.CompanyId,
                    Name = cc.Name,
                    ID = cc.ID
                }).ToList();
            return tts;
        }

        public static List<TypicalSectionInProjectVM> GetTypicalSectionsListInProject(int projectid)
        {
            // ID is the project-link row's own Id, while TypicalSectionID comes from the linked
            // section, so a caller can hold both.
            var tts = db.TblTypicalSectionInProjects.Where(cc =>cc.ProjectId==projectid).OrderBy(cc => cc.TblTypicalSection.Name).Select(cc => new TypicalSectionInProjectVM()
            {
                TypicalSectionID = cc.TblTypicalSection.ID,
                TypicalSectionName = cc.TblTypicalSection.Name,
                CellLibrary = cc.TblTypicalSection.CellLibrary,
                CellName = cc.TblTypicalSection.CellName,
                Photo = cc.TblTypicalSection.Photo,
                ID=cc.Id,
                Note=cc.Note
            }).ToList();
            return tts;
        }
        public static int GetTypicalsectionIDbyName(string name)
        {
            // Matching trims and upper-cases both sides, so " road a " finds "ROAD A". Only the
            // current company is searched, not company 1. Returns 0 when nothing matches.
            if (db.TblTypicalSections.Any(x => x.Name.Trim().ToUpper() == name.Trim().ToUpper() && x.CompanyId == PublicFunction.CompanyId))
            {
                return (from n in db.TblTypicalSections where n.Name.Trim().ToUpper() == name.Trim().ToUpper() && n.CompanyId == PublicFunction.CompanyId select n).FirstOrDefault().ID;
            }
            else return 0; 
        }
    }

}
