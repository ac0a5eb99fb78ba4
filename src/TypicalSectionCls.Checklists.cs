/*
 * Reads and writes checklists, criteria and the link rows that join them, all through the shared
 * db context. Each save method updates the row when the view model's ID is positive, or otherwise
 * inserts a new row and returns its Id. Every change is written at once with SubmitChanges. A
 * criterion is attached to a checklist by a link row, and the list methods return that link row's
 * Id, which is the Id RemoveCriteriaInChecklist takes. Lookups by checklist name, and the full
 * checklist list, are limited to PublicFunction.CompanyId.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALBERIX
{
    public partial class TypicalSectionCls
    {
        static public int SaveChecklist(CheckListVM TS)
        {
            int out_ID;
            // An ID above zero means an existing row. It is fetched with First, which throws if no
            // row has that Id, and only Name and Description are overwritten, so CompanyID from
            // the view model is ignored on update.
            if (TS.ID > 0)
            {
                TblCheckList CP = (from x in db.TblCheckLists where x.Id == TS.ID select x).First();
                CP.Name = TS.Name;
                CP.Description = TS.Description;
                db.SubmitChanges();
                out_ID = TS.ID;
            }
            else
            {
                TblCheckList CP = new TblCheckList() { CompanyId = TS.CompanyID, Description = TS.Description, Name = TS.Name
                };
                db.TblCheckLists.InsertOnSubmit(CP);
                db.SubmitChanges();
                // CP.Id is read after SubmitChanges, so it holds the key that the insert produced.
                out_ID = CP.Id;
            }
            return out_ID;
        }
        static public CheckListVM GetChecklist(int KPId)
        {
            // Returns null when no row matches. CompanyID is left at its default.
            return (from x in db.TblCheckLists where x.Id == KPId
                        select new CheckListVM
                        {
                            ID = x.Id,
                            Description = x.Description,
                            Name=x.Name,
                        }).FirstOrDefault(); 
        }
        static public int RemoveChecklist(int KPId)
        {
            // Link rows for the checklist are deleted and submitted before the checklist row
            // itself, so no link is left pointing at a removed checklist.
            IQueryable<TblCriteriaInCheckList > CPs = from x in db.TblCriteriaInCheckLists where x.ChecklistId == KPId
                        select x;
            db.TblCriteriaInCheckLists.DeleteAllOnSubmit(CPs);
            db.SubmitChanges();
            TblCheckList CP = (from x in db.TblCheckLists where x.Id == KPId
                        select x).First();
            db.TblCheckLists.DeleteOnSubmit(CP);
            db.SubmitChanges();
            // Always returns 0. A checklist Id with no matching row makes First throw instead.
            return 0;
        }
        static public List<CheckListVM> GetChecklistList()
        {

            // Only the current company's checklists are returned, sorted by name. Unlike
            // GetChecklist, this fills CompanyID.
            List<CheckListVM> CPList = (from cc in db.TblCheckLists where cc.CompanyId == PublicFunction.CompanyId orderby cc.Name
                        select new CheckListVM
                        {
                            CompanyID=cc.CompanyId,
                            Description = cc.Description,
                            Name=cc.Name,
                            ID = cc.Id,
                        }).ToList();
            return CPList;
        }

        static public int SaveCriteriaInChecklist(CriteriaInChecklistVM TS)
        {
            // A criterion already linked to this checklist is not linked twice. The method returns
            // 0 instead of a link Id, so callers can tell a duplicate from a new link.
            if ((from x in db.TblCriteriaInCheckLists
                 where x.CriteriaId == TS.CriteriaID && x.ChecklistId == TS.ChecklistID
                 select x).Any())
                return 0;
            TblCriteriaInCheckList CP = new TblCriteriaInCheckList() { CriteriaId = TS.CriteriaID, ChecklistId = TS.ChecklistID };
            db.TblCriteriaInCheckLists.InsertOnSubmit(CP);
            db.SubmitChanges();
            return CP.Id;
        }
        static public int RemoveCriteriaInChecklist(int KPId)
        {
            TblCriteriaInCheckList CP = (from x in db.TblCriteriaInCheckLists where x.Id == KPId
                        select x).First();
            db.TblCriteriaInCheckLists.DeleteOnSubmit(CP);
            db.SubmitChanges();
            return 0;
        }
        static public List<CriteriaVM> GetCriteriaInChecklistList(int checklist)
        {

            List<CriteriaVM> CPList = (from cc in db.TblCriteriaInCheckLists where cc.ChecklistId == checklist
                        select new CriteriaVM
                        {
                            // ID is the link row's Id, not the criterion's, so it can be passed
                            // straight to RemoveCriteriaInChecklist. Name, Description and Symbo
                            // come from the linked criterion.
                            ID = cc.Id,
                            Name = cc.TblCriteria.Name,
                            Description = cc.TblCriteria.Description,
                            Symbo = cc.TblCriteria.Symbo
                        }).ToList();
            return CPList;
        }
        static public List<int> GetCriteriaInCheckListID(int checklist)
        {
            // Unlike the list overloads, this returns criterion Ids, one per link row.
            List<int> CPList = (from cc in db.TblCriteriaInCheckLists where cc.ChecklistId == checklist
                        select cc.CriteriaId).ToList(); 
            return CPList;
        }
        static public List<CriteriaVM> GetCriteriaInChecklistList(string checklistname)
        {

            // Only the stored checklist name is trimmed. A stored "Site A " matches "Site A", but
            // " Site A" passed in matches nothing. The checklist must also belong to the current
            // company.
            List<CriteriaVM> CPList = (from cc in db.TblCriteriaInCheckLists where cc.TblCheckList.Name.Trim() == checklistname && cc.TblCheckList.CompanyId == PublicFunction.CompanyId
                        select new CriteriaVM
                        {
                            ID = cc.Id,
                            Name = cc.TblCriteria.Name,
                            Description = cc.TblCriteria.Description,
                            Symbo = cc.TblCriteria.Symbo
                        }).ToList();
            return CPList;
        }
        static public List<CriteriaVM> GetCriteriaInChecklistList(string checklistname, string searchstr)
        {

            // Uses the same checklist match as the single-name overload, further narrowed to
            // criteria whose name contains searchstr.
            List<CriteriaVM> CPList = (from cc in db.TblCriteriaInCheckLists
                                       where cc.TblCheckList.Name.Trim() == checklistname && cc.TblCheckList.CompanyId == PublicFunction.CompanyId && cc.TblCriteria.Name.Contains(searchstr)
                        select new CriteriaVM
                        {
                            ID = cc.Id,
                            Name = cc.TblCriteria.Name,
                            Description = cc.TblCriteria.Description,
                            Symbo = cc.TblCriteria.Symbo
                        }).ToList();
            return CPList;
        }
        static public int SaveCriteria(CriteriaVM TS)
        {
            int out_ID;
            // An update overwrites every field but CompanyId, and First throws if no criterion has
            // that Id.
            if (TS.ID > 0)
            {
                TblCriteria CP = (from x in db.TblCriterias
                                        where x.Id == TS.ID
                                        select x).First();
                CP.Name = TS.Name;
                CP.LegendPath = TS.LegendPath;
                CP.DesignException = TS.DesignException;
                CP.Description = TS.Description;
                CP.Symbo = TS.Symbo;
                db.SubmitChanges();
                out_ID = TS.ID;
            }
            else
            {
                TblCriteria CP = new TblCriteria() { DesignException = TS.DesignException,  CompanyId = TS.CompanyID, Description = TS.Description, Name = TS.Name
                    , LegendPath = TS.LegendPath , Symbo = TS.Symbo};
                db.TblCriterias.InsertOnSubmit(CP);
                db.SubmitChanges();
                out_ID = CP.Id;
            }
            return out_ID;
        }
        static public CriteriaVM GetCriteria(int KPId)
        {
            // Returns null when no row matches. CompanyID is not filled.
            return (from x in db.TblCriterias where x.Id == KPId
                        select new CriteriaVM
                        {
                            ID = x.Id,
                            Description = x.Description,
                            Name=x.Name,
                            LegendPath=x.LegendPath,
                            Symbo=x.Symbo,
                            DesignException = x.DesignException,
                        }).FirstOrDefault(); 
        }

    }
}
