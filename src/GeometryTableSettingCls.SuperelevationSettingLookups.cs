/*
 * Runs lookup queries against the shared static db context for superelevation table settings and
 * for the superelevation rows stored per alignment. The setting lookups match names after trimming
 * and upper-casing both sides, and they consider only rows whose CompanyId equals
 * PublicFunction.CompanyId. GetSuperelevationSettingIDByName chains two of these queries, running
 * the existence check before fetching the Id. The per-alignment query filters by alignment id
 * alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALBERIX
{
    public partial class GeometryTableSettingCls
    {
        /// <summary>
        /// Copies every column of the matched row into a new view model and returns it, or returns
        /// null when no row of the current company matches. With no ordering, it is not fixed which
        /// row is returned if several share the same normalized name.
        /// </summary>
        public static SuperelevationTableSettingVM GetSuperelevationTableSettingByName(string gtsName)
        {
            // Because both sides are normalized, a stored "Main " matches a request for " main".
            return (from x in db.TblSuperelevationTableSettings
                    where x.Name.Trim().ToUpper() == gtsName.Trim().ToUpper() && x.CompanyId == PublicFunction.CompanyId
                    select new SuperelevationTableSettingVM
                    {
                        Name = x.Name,
                        ID = x.Id,
                        CompanyId = x.CompanyId,
                        Description = x.Description,
                        CenterLineColor = x.CenterLineColor,
                        CenterLineLevel = x.CenterLineLevel,
                        CenterLineLineStyle = x.CenterLineLineStyle,
                        CenterLineLineWeight = x.CenterLineLineWeight,
                        DiagramOffset = x.DiagramOffset,
                        DrawLineOnly = x.DrawLineOnly,
                        HeightFootPerPercentage = x.HeightFootPerPercentage,
                        LTLineColor = x.LTLineColor,
                        LTLineLevel = x.LTLineLevel,
                        LTLineLineStyle = x.LTLineLineStyle,
                        LTLineLineWeight = x.LTLineLineWeight,
                        RTLineColor = x.RTLineColor,
                        RTLineLevel = x.RTLineLevel,
                        RTLineLineStyle = x.RTLineLineStyle,
                        RTLineLineWeight = x.RTLineLineWeight,
                        TextColor = x.TextColor,
                        TextDirectionIsHorizontal = x.TextDirectionIsHorizontal,
                        TextHorizontalOffset = x.TextHorizontalOffset,
                        TextLevel = x.TextLevel,
                        TextLineColor = x.TextLineColor,
                        TextLineLength = x.TextLineLength,
                        TextLineLevel = x.TextLineLevel,
                        TextLineLineStyle = x.TextLineLineStyle,
                        TextLineLineWeight = x.TextLineLineWeight,
                        TextLineWeight = x.TextLineWeight,
                        TextTextStyle = x.TextTextStyle,
                        TextVerticalOffset = x.TextVerticalOffset,
                        TwoPerLineColor = x.TwoPerLineColor,
                        TwoPerLineLevel = x.TwoPerLineLevel,
                        TwoPerLineLineStyle = x.TwoPerLineLineStyle,
                        TwoPerLineLineWeight = x.TwoPerLineLineWeight,
                        VerticalLineOffset = x.VerticalLineOffset
                    }).FirstOrDefault();
        }
        /// <summary>
        /// Uses the same name and company filter as the other lookups. This keeps its answer in
        /// step with the fetch in GetSuperelevationSettingIDByName.
        /// </summary>
        public static bool SuperelevationSettingExist(string gtsName)
        {
            return (from x in db.TblSuperelevationTableSettings
                    where x.Name.Trim().ToUpper() == gtsName.Trim().ToUpper() && x.CompanyId == PublicFunction.CompanyId
                    select x).Any();
        }
        public static int GetSuperelevationSettingIDByName(string gtsName)
        {
            // First() runs only after a match is confirmed, so it does not throw on a missing
            // name.
            if (SuperelevationSettingExist(gtsName))
            {
                return (from x in db.TblSuperelevationTableSettings
                        where x.Name.Trim().ToUpper() == gtsName.Trim().ToUpper() && x.CompanyId == PublicFunction.CompanyId
                        select x).First().Id;
            }
            else
                return 0;
        }
        /// <summary>
        /// Returns only Id, Name and Description for the current company's settings, sorted by
        /// Name. It returns an empty list when the company has none.
        /// </summary>
        public static List<SuperelevationTableSettingSummaryVM> GetSuperelevationSettingList()
        {
            var list = (from cc in db.TblSuperelevationTableSettings
                        where cc.CompanyId == PublicFunction.CompanyId
                        orderby cc.Name
                        select new SuperelevationTableSettingSummaryVM
                        {
                            ID = cc.Id,
                            Name = cc.Name,
                            Description = cc.Description
                        }).ToList();
            return list;
        }
        /// <summary>
        /// Returns the rows for one alignment ordered by Id, or an empty list when the alignment
        /// has none. Unlike the setting lookups, it applies no CompanyId filter.
        /// </summary>
        public static List<SuperelevationPVM> GetSuperelevationPVM(int alignmentid)
        {
          return  (from c in db.TblDSandEofAlignments 
                   where c.AlignmentId == alignmentid
                   orderby c.Id
                   select new SuperelevationPVM()
                   {
                       CDS =c.CDS ,
                       CES =c.CES ,
                       CLR = c.CLR ,
                       Included = c.Included,
                       Note =c.Note
                   }).ToList();
        }
    }
}
