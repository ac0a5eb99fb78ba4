/*
 * Reads and writes parameters and their parameter items through LINQ queries and SubmitChanges
 * calls on the static db member. It maps the table rows into ParameterVM and ParameterItemVM view
 * models. Both save methods update a row when the view model's ID is positive and insert one
 * otherwise, returning the row's id. The remove methods delete a row, and RemoveParameter first
 * refuses while criteria links or items still point at the parameter. Parameter lists are filtered
 * by PublicFunction.CompanyId, while item lists are filtered by a parameter id, which links each
 * item to its parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
namespace GALBERIX
{
    public partial class TypicalSectionCls
    {
        /// <summary>
        /// Returns one view model per criteria link row for CriteriaID. ID holds the link row's Id,
        /// not the parameter's Id. Name, Description and Symbo come from the linked parameter, and
        /// CompanyID is left unset. A criteria with no links gives an empty list.
        /// </summary>
        public static List<ParameterVM> GetParameterinCriteriaList(int CriteriaID)
        {
            List<ParameterVM> clist;
            clist = (from cc in db.TblParameterInCriterias
                     where cc.CriteriaId == CriteriaID
                     select new ParameterVM()
                     {
                         ID = cc.Id,
                         Name = cc.TblParameter.Name,
                         Description = cc.TblParameter.Description,
                         Symbo = cc.TblParameter.Symbo
                     }).ToList();
            return clist;
        }

        /// <summary>
        /// An ID above zero means update: First throws if no parameter has that id, and CompanyId
        /// is not changed. An ID of zero or below inserts a new row carrying TS.CompanyID.
        /// </summary>
        public static int SaveParameter(ParameterVM TS)
        {
            int id;
            TblParameter _TblTypicalSection;
            if (TS.ID > 0)
            {
                _TblTypicalSection = (from x in db.TblParameters where x.Id == TS.ID select x).First();
                _TblTypicalSection.Description = TS.Description;
                _TblTypicalSection.Name = TS.Name;
                _TblTypicalSection.Symbo = TS.Symbo;
                db.SubmitChanges();
                id = TS.ID;
            }
            else
            {
                _TblTypicalSection = new TblParameter
                {
                    CompanyId = TS.CompanyID,
                    Description = TS.Description,
                    Name = TS.Name,
                    Symbo = TS.Symbo
                };
                db.TblParameters.InsertOnSubmit(_TblTypicalSection);
                db.SubmitChanges();
                // The Id is read only after SubmitChanges, because the insert is sent to the
                // database by that call.
                id = _TblTypicalSection.Id;
            }
            return id;
        }

        /// <summary>
        /// 取得項目物件
        /// </summary>
        /// <param name="KPId">項目物件代號</param>
        /// <returns>項目物件</returns>
        public static ParameterVM GetParameter(int KPId)
        {
            // FirstOrDefault yields null when no parameter matches KPId. CompanyID is not filled
            // in.
            return (from x in db.TblParameters
                    where x.Id == KPId
                    select new ParameterVM()
                    {
                        ID = x.Id,
                        Description = x.Description,
                        Name = x.Name,
                        Symbo = x.Symbo
                    }).FirstOrDefault();
        }
        /// <summary>
        ///移除項目物件
        /// </summary>
        /// <param name="KPId">項目物件代號</param>
        public static int RemoveParameter(int KPId)
        {
            // Result codes are 1 when a criteria link still uses the parameter, 2 when it still
            // has items, and 0 after deletion. The link check runs first, so a parameter with both
            // a link and items returns 1.
            if (db.TblParameterInCriterias.Any(x => x.ParameterId == KPId))
            {
                return 1;
            }
            if (db.TblParameterItems.Any(x => x.ParameterId == KPId))
            {
                return 2;
            }
          
            
            TblParameter _TblTypicalSection;
            // Both checks have passed at this point. First throws if KPId names no parameter.
            _TblTypicalSection=(from x in db.TblParameters
                                             where x.Id == KPId
                                             select x).First();
            db.TblParameters.DeleteOnSubmit(_TblTypicalSection);
            db.SubmitChanges();
            return 0;
        }
        public static List<ParameterVM> GetParameterList()
        {
            // Lists only the parameters of the current PublicFunction.CompanyId, sorted by Name.
            List<ParameterVM> clist =  (from cc in db.TblParameters                         
                                        where cc.CompanyId == PublicFunction.CompanyId
                         orderby cc.Name
                         select new ParameterVM()
                         {
                             CompanyID = cc.CompanyId,
                             Description = cc.Description,
                             Name = cc.Name,
                             ID = cc.Id,
                             Symbo = cc.Symbo
                         }).ToList();
            return clist;
        }
        public static List<ParameterVM> GetParameterList(string searchstr)
        {
            // Applies the same company filter and Name ordering as the overload above, and also
            // keeps only names that contain searchstr.
            List<ParameterVM> clist = (from cc in db.TblParameters
                                       where cc.CompanyId == PublicFunction.CompanyId && cc.Name.Contains(searchstr)
                                       orderby   cc.Name
                                       select new ParameterVM()
                                       {
                                           CompanyID = cc.CompanyId,
                                           Description = cc.Description,
                                           Name = cc.Name,
                                           ID = cc.Id,
                                           Symbo = cc.Symbo
                                       }).ToList();
            return clist;
        }
        public static int SaveParameterItem(ParameterItemVM TS)
        {
           
            TblParameterItem _TblTypicalSection;
            // Follows the same update-or-insert rule as SaveParameter. On update every field,
            // including ParameterId, is overwritten, so an item can be moved to another parameter.
            if (TS.ID > 0)
            {
                _TblTypicalSection = (from x in db.TblParameterItems where x.Id == TS.ID select x).First();
                _TblTypicalSection.Item = TS.Item;               
                _TblTypicalSection.UnitType = TS.UnitType;
                _TblTypicalSection.ParameterId = TS.ParameterID;
                _TblTypicalSection.MinValue = TS.MinValue;
                _TblTypicalSection.MaxValue = TS.MaxValue;
                db.SubmitChanges();
                return TS.ID; 
            }
            else
            {
                _TblTypicalSection = new TblParameterItem
                {
                    Item = TS.Item,
                    
                    UnitType=TS.UnitType,
                    ParameterId=TS.ParameterID,
                    MinValue=TS.MinValue,
MaxValue=TS.MaxValue
                };
                db.TblParameterItems.InsertOnSubmit(_TblTypicalSection);
                db.SubmitChanges();
                return _TblTypicalSection.Id;
            }
        }

        /// <summary>
        /// 取得項目物件
        /// </summary>
        /// <param name="KPId">項目物件代號</param>
        /// <returns>項目物件</returns>
        public static ParameterItemVM GetParameterItem(int KPId)
        {
            // A null MinValue or MaxValue is read as 0, so callers cannot tell a stored null from
            // a stored 0. Null is returned when no item matches.
            return (from x in db.TblParameterItems
                    where x.Id == KPId
                    select new ParameterItemVM()
                    {
                        ID = x.Id,
                        Item = x.Item,                        
                        MaxValue = x.MaxValue==null?0:x.MaxValue.Value,
                        MinValue = x.MinValue==null?0:x.MinValue.Value,
                        ParameterID = x.ParameterId,
                        UnitType = x.UnitType,
                    }).FirstOrDefault();
        }
        /// <summary>
        /// 取得項目物件
        /// </summary>
        /// <param name="KPId">項目物件代號</param>
        /// <returns>項目物件</returns>
        public static string GetParameterItemName(int KPId)
        {
            // Unlike GetParameterItem, First throws here when KPId matches no item, rather than
            // returning null.
            return (from x in db.TblParameterItems
                    where x.Id == KPId
                    select x).First().Item;
        }
        /// <summary>
        ///移除項目物件
        /// </summary>
        /// <param name="KPId">項目物件代號</param>
        public static int RemoveParameterItem(int KPId)
        {

            TblParameterItem _TblTypicalSection;
            // Deletes the item without checking other references and returns 0 on success. First
            // throws when KPId is not found.
            _TblTypicalSection = (from x in db.TblParameterItems
                                  where x.Id == KPId
                                  select x).First();
            db.TblParameterItems.DeleteOnSubmit(_TblTypicalSection);
            db.SubmitChanges();
            return 0;
        }
        public static int GetParameterItemId(int parameterid ,string ItemName)
        {
            // Compares ItemName after trimming both sides, so " Width " finds a stored "Width".
            // Only the first match's Id is returned, and First throws when nothing matches.
            return (from x in db.TblParameterItems where x.ParameterId==parameterid && x.Item.Trim() == ItemName.Trim() select x).First().Id;
        }       
        public static List<ParameterItemVM> GetParameterItemList(int ParameterID)
        {
            // Returns the items of one parameter ordered by Item, with null MinValue or MaxValue
            // read as 0. ParameterID is not set on the returned view models.
            List<ParameterItemVM> clist = (from cc in db.TblParameterItems
                                           where cc.ParameterId==ParameterID
                                    orderby cc.Item
                                    select new ParameterItemVM()
                                    {
                                      
                                        Item = cc.Item,                                        
                                        ID = cc.Id,                                        
                                        UnitType=cc.UnitType,
                                        MaxValue=cc.MaxValue==null?0:cc.MaxValue.Value,
                                        MinValue=cc.MinValue==null?0:cc.MinValue.Value
                                    }).ToList();
            return clist;
        }
    }
}
