/*
 * Reads and writes criteria values, criterion-to-reference links and criterion-to-parameter links
 * through the shared static LINQ to SQL context db. Reads project table rows into view models,
 * while each save or remove calls SubmitChanges at once, so every write is its own round trip.
 * Lookups by parameter match on criterion, agency, unit type and trimmed parameter text, and
 * return 0 or null when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace GALBERIX
{
    public partial class TypicalSectionCls
    {
        public static CriteriaValueVM GetCriteriaValue(int id)
        {
            // Gives null when no row has this id; Agency is read from the related sign agency row
            // through the navigation property.
            return db.TblCriteriaValues.Where(cc => cc.Id == id).Select(cc => new CriteriaValueVM()
            {
                ID = cc.Id,
                CriteriaValue = cc.CriteriaValue,
                CriteriaID = cc.CriteriaID,
                AgencyId = cc.AgencyID,
                Agency = cc.TblSignAgency.AgencyName,
                UnitType = cc.UnitType,
                isVary = cc.isVary,
                Parameter = cc.Parameter,
                MinValue = cc.MinValue,
                MaxValue = cc.MaxValue,
                Note = cc.Note
            }).FirstOrDefault();
        }

        public static int GetCriteriaValueID(CriteriaValueVM cv)
        {
            // The same filter runs twice, first in Any and then in FirstOrDefault; because both
            // sides are trimmed, stored " A " matches a requested "A".
            if (db.TblCriteriaValues.Any(x => x.CriteriaID == cv.CriteriaID && x.AgencyID == cv.AgencyId && x.UnitType == cv.UnitType && x.Parameter.Trim() == cv.Parameter.Trim()))
            {
                return db.TblCriteriaValues.FirstOrDefault(x => x.CriteriaID == cv.CriteriaID && x.AgencyID == cv.AgencyId && x.UnitType == cv.UnitType && x.Parameter.Trim() == cv.Parameter.Trim()).Id;
            }
            else
            {
                // Zero means no matching criteria value.
                return 0;
            }
        }

        public static CriteriaValueVM GetCriteriaValueByPara(CriteriaValueVM cv)
        {
            if (db.TblCriteriaValues.Any(x => x.CriteriaID == cv.CriteriaID && x.AgencyID == cv.AgencyId && x.UnitType == cv.UnitType && x.Parameter.Trim() == cv.Parameter.Trim()))
            {
                // Only isVary, CriteriaValue, MaxValue and MinValue are filled, so ID, agency,
                // note and the other fields stay at their defaults; First cannot fail here because
                // Any has just found a match.
                return (from cc in db.TblCriteriaValues    
                        where cc.CriteriaID == cv.CriteriaID && cc.AgencyID == cv.AgencyId && cc.UnitType == cv.UnitType && cc.Parameter.Trim() == cv.Parameter.Trim()
                        select new CriteriaValueVM()
                        {
                            isVary = cc.isVary,
                            CriteriaValue = cc.CriteriaValue,
                            MaxValue = cc.MaxValue,
                            MinValue = cc.MinValue
                        }).First();
            }
            else
            {
                return null;
            }
        }

        public static int SaveReferenceinCriteria(ReferenceInCriteriaVM TS)
        {
            // A positive ID updates an existing link, while zero or a negative ID inserts a new
            // one.
            if (TS.ID > 0)
            {
                // If no row has this ID, r is null and the next assignment throws a
                // NullReferenceException.
                TblReferenceInCriteria r = db.TblReferenceInCriterias.FirstOrDefault(x => x.Id == TS.ID);
                r.CriteriaId = TS.CriteriaID;
                r.ReferenceId = TS.RefernceID;
                r.Page = TS.Page;
                r.Note = TS.Note;
                db.SubmitChanges();
                return TS.ID;
            }
            else
            {
                TblReferenceInCriteria r = new TblReferenceInCriteria()
                {
                    CriteriaId = TS.CriteriaID,
                    ReferenceId = TS.RefernceID,
                    Page = TS.Page,
                    Note = TS.Note
                };
                db.TblReferenceInCriterias.InsertOnSubmit(r);
                db.SubmitChanges();
                // Id is read only after SubmitChanges, once the inserted row's key is available.
                return r.Id;
            }
        }

        public static List<ReferenceInCriteriaVM> GetReferenceinCriteriaList(int CriteriaID)
        {
            // Name comes from the linked reference book row, and an empty list means the criterion
            // has no references.
            List<ReferenceInCriteriaVM> List = db.TblReferenceInCriterias.Where(cc => cc.CriteriaId == CriteriaID).Select(cc => new ReferenceInCriteriaVM()
            {
                ID = cc.Id,
                Name = cc.TblReferenceBook.ReferenceBook,
                Page = cc.Page,
                Note = cc.Note,
                RefernceID = cc.ReferenceId
            }).ToList();
            return List;
        }

        public static int RemoveReferenceinCriteria(int KPId)
        {
            // First throws InvalidOperationException when no row has this id; on success the
            // method returns 0.
            TblReferenceInCriteria Extent = db.TblReferenceInCriterias.First(x => x.Id == KPId);
            db.TblReferenceInCriterias.DeleteOnSubmit(Extent);
            db.SubmitChanges();
            return 0;
        }

        public static int SaveParameterinCriteria(ParameterInCriteriaVM TS)
        {
            // Each criterion and parameter pair is stored once, so a repeated pair inserts nothing
            // and returns 0.
            if (db.TblParameterInCriterias.Any(x => x.CriteriaId == TS.CriteriaID && x.ParameterId == TS.ParameterID))
            {
                return 0;
            }
            TblParameterInCriteria C = new TblParameterInCriteria()
            {
                CriteriaId = TS.CriteriaID,
                ParameterId = TS.ParameterID
            };

            db.TblParameterInCriterias.InsertOnSubmit(C);
            db.SubmitChanges();
            return C.Id;
        }

        public static int RemoveParameterinCriteria(int KPId)
        {
            // As with reference removal, a missing id makes First throw, and the return value is
            // always 0.
            TblParameterInCriteria Extent = db.TblParameterInCriterias.First(x => x.Id == KPId);
            db.TblParameterInCriterias.DeleteOnSubmit(Extent);
            db.SubmitChanges();
            return 0;
        }


    }
}
