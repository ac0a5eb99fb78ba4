/*
 * Reads and deletes typical section setting records through the shared db context, filtering
 * lookups and the list to the current company. A name is found by checking existence first and
 * then querying again for its Id.
 */
using GALBERIX;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace GALBERIX
{
	public partial class TypicalSectionCls
	{
        public static Boolean SettingExist(String gtsName)
        {
            // Both sides are trimmed and uppercased, so " road a " matches a stored "ROAD A".
            var r = db.TblTypicalSectionSettings.Where(x => x.Name.Trim().ToUpper() == gtsName.Trim().ToUpper() && x.CompanyId == PublicFunction.CompanyId);
            return r.Any();
        }
        public static int GetSettingIDByName(String gtsName)
        {
            // Returns 0 when no name matches. When several rows match after normalising, First
            // takes whichever the unordered query yields.
            if (SettingExist(gtsName))
            {
                var r = db.TblTypicalSectionSettings.Where(x => x.Name.Trim().ToUpper() == gtsName.Trim().ToUpper() && x.CompanyId == PublicFunction.CompanyId);
                return r.First().Id;
            }
            else
                return 0;
        }
        public static List<TypicalSectionSettingSummaryVM> GetSettingList()
        {
            var results = from cc in db.TblTypicalSectionSettings
                          where cc.CompanyId == PublicFunction.CompanyId 
                          orderby cc.Name
                          select new TypicalSectionSettingSummaryVM { ID = cc.Id, Name = cc.Name, Description = cc.Description };

            return results.ToList();
        }
        public static int RemoveSetting(Int32 KPId)
        {
            // Matches by Id only, with no company filter. First throws InvalidOperationException
            // when no row has this Id.
            var x = (from tbl in db.TblTypicalSectionSettings
                     where tbl.Id == KPId
                     select tbl).First();
            db.TblTypicalSectionSettings.DeleteOnSubmit(x);
            db.SubmitChanges();

            // Always returns 0 once the delete is submitted.
            return 0;
        }
	}
}
