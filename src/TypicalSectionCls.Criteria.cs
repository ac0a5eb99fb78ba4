/*
 * Criteria lookup and maintenance, scoped to the current company through PublicFunction.CompanyId,
 * plus the values attached to each criterion. Every method goes through the shared static db
 * context, and each write calls SubmitChanges at once, so a change is committed as soon as its
 * method returns. Criterion rows are read back as CriteriaVM and value rows as CriteriaValueVM,
 * with the projection done inside the query. Deleting a criterion first checks four related tables
 * and refuses while any row still refers to it.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

namespace GALBERIX
{
    public partial class TypicalSectionCls
    {

        /// <summary>
        /// Matching ignores case and surrounding spaces within the current company, so " abc "
        /// finds "ABC". The method returns 0 when nothing matches, so callers treat 0 as not found;
        /// the query runs twice, once to test and once to fetch.
        /// </summary>
        public static int GetCriteriaIdByName(string name)
        {
            if (db.TblCriterias.Any(x => x.CompanyId == PublicFunction.CompanyId && x.Name.Trim().ToUpper() == name.Trim().ToUpper()))
            {
                return db.TblCriterias.First(x => x.CompanyId == PublicFunction.CompanyId && x.Name.Trim().ToUpper() == name.Trim().ToUpper()).Id;
            }
            return 0;
        }

        /// <summary>
        /// Returns a code instead of throwing: 1 for parameter combinations, 2 for checklists, 3
        /// for criteria values and 4 for reference details. The checks run in that order, so the
        /// first table still holding a reference decides the code. The row is deleted and 0
        /// returned only when all four are clear.
        /// </summary>
        public static int RemoveCriteria(int KPId)
        {
            if (db.TblParameterInCriterias.Any(x => x.CriteriaId == KPId))//先处理参数组合中的关联
            {
               return 1;
            }
            else if (db.TblCriteriaInCheckLists.Any(x => x.CriteriaId == KPId))//检查单中的关联
            {
                return 2;
            }
            else if (db.TblCriteriaValues.Any(x => x.CriteriaID == KPId))//规范值中的关联
            {
                return 3;
            }
            else if (db.TblReferenceInCriterias.Any(x => x.CriteriaId == KPId))//规范详细内容
            {
                return 4;
            }
            else
            {
                // If no criterion has this id, First throws and nothing is deleted.
                TblCriteria KP = db.TblCriterias.First(x => x.Id == KPId);
                db.TblCriterias.DeleteOnSubmit(KP);
                db.SubmitChanges();
                return 0;
            }
        }

        /// <summary>
        /// 数据库中的规范项列表
        /// </summary>
        public static List<CriteriaVM> GetCriteriaList()
        {
            // Only rows of the current company are returned, ordered by name, and the view-model
            // projection happens in the query before ToList.
            var queryT = db.TblCriterias.Where(cc => cc.CompanyId == PublicFunction.CompanyId).OrderBy(cc => cc.Name);
            var list = queryT.Select(cc => new CriteriaVM()
            {
                CompanyID = cc.CompanyId,
                Description = cc.Description,
                LegendPath = cc.LegendPath,
                Name = cc.Name,
                ID = cc.Id,
                Symbo = cc.Symbo
            }).ToList();
            return list;
        }

        /// <summary>
        /// 数据库中的规范项说明
        /// </summary>
        public static string GetCriteriaDescription(int CriteriaID)
        {
            // Unlike the list methods, this lookup does not filter by company, and First throws
            // when the id does not exist.
            return db.TblCriterias.Where(cc => cc.Id == CriteriaID).Select(cc => cc.Description).First();
        }

        /// <summary>
        /// 加载搜索后的规范
        /// </summary>
        public static List<CriteriaVM> GetCriteriaListwithsearch(string searchstr)
        {
            // Name is matched as a substring of the search text, within the current company.
            var queryT = db.TblCriterias.Where(cc => cc.CompanyId == PublicFunction.CompanyId && cc.Name.Contains(searchstr)).OrderBy(cc => cc.Name);
            var list = queryT.Select(cc => new CriteriaVM()
            {
                CompanyID = cc.CompanyId,
                Description = cc.Description,
                LegendPath = cc.LegendPath,
                Name = cc.Name,
                ID = cc.Id,
                Symbo = cc.Symbo
            }).ToList();
            return list;
        }

        /// <summary>
        /// This overload fills only Name and ID, so the other CriteriaVM fields keep their
        /// defaults.
        /// </summary>
        public static List<CriteriaVM> GetCriteriaList(string criterianame)
        {
            var queryT = db.TblCriterias.Where(cc => cc.CompanyId == PublicFunction.CompanyId&&cc.Name.Contains(criterianame)).OrderBy(cc => cc.Name);
            var list = queryT.Select(cc => new CriteriaVM() { Name = cc.Name,ID=cc.Id}).ToList();
            return list;
        }

        /// <summary>
        /// An ID greater than 0 means overwrite that existing row with every field from TS. Any
        /// other value means insert a new row. The key of the saved row is returned either way.
        /// </summary>
        public static int SaveCriteriaValue(CriteriaValueVM TS)
        {
            TblCriteriaValue item;
            if (TS.ID > 0)//更新   
            {
                item = db.TblCriteriaValues.First(x => x.Id == TS.ID);
                item.CriteriaID = TS.CriteriaID;
                item.AgencyID = TS.AgencyId;
                item.UnitType = TS.UnitType;
                item.CriteriaValue = TS.CriteriaValue;
                item.isVary = TS.isVary;
                item.MaxValue = TS.MaxValue;
                item.MinValue = TS.MinValue;
                item.Note = TS.Note;
                item.Parameter = TS.Parameter;

                db.SubmitChanges();
                return TS.ID;
            }
            else//新增
            {
                item = new TblCriteriaValue
                {
                    CriteriaID = TS.CriteriaID,
                    CriteriaValue = TS.CriteriaValue,
                    isVary = TS.isVary,
                    MaxValue = TS.MaxValue,
                    MinValue = TS.MinValue,
                    Note = TS.Note,
                    Parameter = TS.Parameter,
                    AgencyID = TS.AgencyId,
                    UnitType = TS.UnitType
                };
                db.TblCriteriaValues.InsertOnSubmit(item);
                db.SubmitChanges();
                // item.Id is read after SubmitChanges, once the new row has been written, so for
                // TS.ID 0 the caller gets the new row's key.
                return item.Id;
            }
        }

        /// <summary>
        /// The result is always 0; a missing id makes First throw before anything is deleted.
        /// </summary>
        public static int RemoveCriteriaValue(int KPId)
        {
            TblCriteriaValue item;
            item = db.TblCriteriaValues.First(x => x.Id == KPId);
            db.TblCriteriaValues.DeleteOnSubmit(item);
 
            db.SubmitChanges();
            return 0;
        }

        public static List<CriteriaValueVM> GetCriteriaValueList(int CriteriaId,string agencyname,int unittype)
        {
            // The agency is matched by name through the related TblSignAgency row, not by id.
            // Agency and unit type are filters only and are not copied into the results.
            var queryT = db.TblCriteriaValues.Where(cc => cc.CriteriaID == CriteriaId && cc.TblSignAgency.AgencyName ==agencyname && cc.UnitType== unittype).OrderBy(cc => cc.CriteriaID);
            var list = queryT.Select(cc => new CriteriaValueVM
            {
                ID = cc.Id,
                CriteriaValue = cc.CriteriaValue,
                isVary = cc.isVary,
                Parameter = cc.Parameter,
                MinValue = cc.MinValue,
                MaxValue = cc.MaxValue,
                Note = cc.Note
            }).ToList();
            return list;
        }
    }
}
