/*
 * Saves, reads, lists and deletes table settings through the shared static data context db. Name
 * lookups and the listing are limited to the rows of PublicFunction.CompanyId, while the
 * superelevation save, remove and get methods look rows up by Id alone. Name matching trims and
 * upper-cases both sides, so " Road A " and "ROAD A" count as the same name.
 * GetGeometrySettingIDByName runs GeometrySettingExist first and then a second query for the Id.
 * Every write calls db.SubmitChanges at once, so each call reaches the database on its own rather
 * than being batched with later calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace GALBERIX
{
    public partial class GeometryTableSettingCls
    {
        #region Check if a Table Setting exists by its name.

        /// <summary>
        /// Check if a Table Setting exists by its name.
        /// </summary>
        /// <param name="gtsName">Table Setting Name</param>
        public static bool GeometrySettingExist(string gtsName)
        {
            // Any only checks for a match without loading a row. The comparison ignores case and
            // surrounding spaces on both the stored name and the argument.
            return (db.TblGeometryTableSettings.Any(x => x.Name.Trim().ToUpper() == gtsName.Trim().ToUpper() &&
                x.CompanyId == PublicFunction.CompanyId));
        }

        #endregion

        /// <summary>
        /// Returns 0 when no setting of the current company has the given name. The existence check
        /// comes first because First throws on an empty result. This costs two queries for the same
        /// filter.
        /// </summary>
        public static int GetGeometrySettingIDByName(string gtsName)
        {
            if (GeometrySettingExist(gtsName))
            {
                // If several rows of the company share the name under this comparison, First
                // returns one of them, and the query puts them in no order.
                return (db.TblGeometryTableSettings.First(x => x.Name.Trim().ToUpper() == gtsName.Trim().ToUpper() &&
                    x.CompanyId == PublicFunction.CompanyId)).Id;
            }
            else
                return 0;
        }


        /// <summary>
        /// Get Table Setting List.
        /// </summary>
        public static List<GeometryTableSettingSummaryVM> GetGeometrySettingList()
        {
            // The query is deferred until ToList below. It returns only the current company's
            // rows, sorted by Name.
            var sList = db.TblGeometryTableSettings.Where(cc => cc.CompanyId == PublicFunction.CompanyId).OrderBy(cc => cc.Name);

            List<GeometryTableSettingSummaryVM> lstGeometryTableSetting;

            // Only ID and Name are projected, so the summary rows carry no drawing properties.
            // Call GetSuperelevationTableSetting for the full record.
            lstGeometryTableSetting = (from cc in sList
                                       select new GeometryTableSettingSummaryVM
                        {
                            ID = cc.Id,
                            Name = cc.Name,                                
                        }).ToList();
            return lstGeometryTableSetting;
        }


        /// <summary>
        /// Save Superelevation Table Setting.
        /// </summary>
        /// <param name="gts">Superelevation Table Setting Object</param>
        public static int SaveSuperelevationTableSetting(SuperelevationTableSettingVM gts)
        {
            // The update branch, the insert initializer and the read projection list the same
            // columns by hand. A new column has to be added in all three places, or it will not be
            // saved or read back.
            TblSuperelevationTableSetting cc;

            // An ID above 0 means an existing row is updated. Zero or a negative ID inserts a new
            // row.
            if (gts.ID > 0)
            {
                // The row is found by Id only, not by company. First throws if the Id does not
                // exist, and in that case nothing is written.
                cc = db.TblSuperelevationTableSettings.First(x => x.Id == gts.ID);
                // On update the row is moved to the current company, whatever company it had
                // before.
                cc.CompanyId = PublicFunction.CompanyId;
                cc.Name = gts.Name;
                cc.Description = gts.Description;
                cc.CenterLineColor = gts.CenterLineColor;
                cc.CenterLineLevel = gts.CenterLineLevel;
                cc.CenterLineLineStyle = gts.CenterLineLineStyle;
                cc.CenterLineLineWeight = gts.CenterLineLineWeight;
                cc.DiagramOffset = gts.DiagramOffset;
                cc.DrawLineOnly = gts.DrawLineOnly;
                cc.HeightFootPerPercentage = gts.HeightFootPerPercentage;
                cc.LTLineColor = gts.LTLineColor;
                cc.LTLineLevel = gts.LTLineLevel;
                cc.LTLineLineStyle = gts.LTLineLineStyle;
                cc.LTLineLineWeight = gts.LTLineLineWeight;
                cc.RTLineColor = gts.RTLineColor;
                cc.RTLineLevel = gts.RTLineLevel;
                cc.RTLineLineStyle = gts.RTLineLineStyle;
                cc.RTLineLineWeight = gts.RTLineLineWeight;
                cc.TextColor = gts.TextColor;
                cc.TextDirectionIsHorizontal = gts.TextDirectionIsHorizontal;
                cc.TextHorizontalOffset = gts.TextHorizontalOffset;
                cc.TextLevel = gts.TextLevel;
                cc.TextLineColor = gts.TextLineColor;
                cc.TextLineLength = gts.TextLineLength;
                cc.TextLineLevel = gts.TextLineLevel;
                cc.TextLineLineStyle = gts.TextLineLineStyle;
                cc.TextLineLineWeight = gts.TextLineLineWeight;
                cc.TextLineWeight = gts.TextLineWeight;
                cc.TextTextStyle = gts.TextTextStyle;
                cc.TextVerticalOffset = gts.TextVerticalOffset;
                cc.TwoPerLineColor = gts.TwoPerLineColor;
                cc.TwoPerLineLevel = gts.TwoPerLineLevel;
                cc.TwoPerLineLineStyle = gts.TwoPerLineLineStyle;
                cc.TwoPerLineLineWeight = gts.TwoPerLineLineWeight;
                cc.VerticalLineOffset = gts.VerticalLineOffset;

                // SubmitChanges writes the properties changed on the tracked entity. The same Id
                // is returned as the one passed in.
                db.SubmitChanges();

                return cc.Id;
            }
            else
            {
                // Id is not set here; it is read from cc only after SubmitChanges has run the
                // insert. CompanyId always comes from PublicFunction rather than from gts.
                cc = new TblSuperelevationTableSetting()
                {
                    Name = gts.Name,
                    CompanyId = PublicFunction.CompanyId,
                    Description = gts.Description,
                    CenterLineColor = gts.CenterLineColor,
                    CenterLineLevel = gts.CenterLineLevel,
                    CenterLineLineStyle = gts.CenterLineLineStyle,
                    CenterLineLineWeight = gts.CenterLineLineWeight,
                    DiagramOffset = gts.DiagramOffset,
                    DrawLineOnly = gts.DrawLineOnly,
                    HeightFootPerPercentage = gts.HeightFootPerPercentage,
                    LTLineColor = gts.LTLineColor,
                    LTLineLevel = gts.LTLineLevel,
                    LTLineLineStyle = gts.LTLineLineStyle,
                    LTLineLineWeight = gts.LTLineLineWeight,
                    RTLineColor = gts.RTLineColor,
                    RTLineLevel = gts.RTLineLevel,
                    RTLineLineStyle = gts.RTLineLineStyle,
                    RTLineLineWeight = gts.RTLineLineWeight,
                    TextColor = gts.TextColor,
                    TextDirectionIsHorizontal = gts.TextDirectionIsHorizontal,
                    TextHorizontalOffset = gts.TextHorizontalOffset,
                    TextLevel = gts.TextLevel,
                    TextLineColor = gts.TextLineColor,
                    TextLineLength = gts.TextLineLength,
                    TextLineLevel = gts.TextLineLevel,
                    TextLineLineStyle = gts.TextLineLineStyle,
                    TextLineLineWeight = gts.TextLineLineWeight,
                    TextLineWeight = gts.TextLineWeight,
                    TextTextStyle = gts.TextTextStyle,
                    TextVerticalOffset = gts.TextVerticalOffset,
                    TwoPerLineColor = gts.TwoPerLineColor,
                    TwoPerLineLevel = gts.TwoPerLineLevel,
                    TwoPerLineLineStyle = gts.TwoPerLineLineStyle,
                    TwoPerLineLineWeight = gts.TwoPerLineLineWeight,
                    VerticalLineOffset = gts.VerticalLineOffset
                };

                // InsertOnSubmit only queues the entity; nothing reaches the database until the
                // next line.
                db.TblSuperelevationTableSettings.InsertOnSubmit(cc);

                db.SubmitChanges();

                return cc.Id;
            }
        }

        /// <summary>
        /// Remove Superelevation Table Setting.
        /// </summary>
        public static int RemoveSuperelevationTableSetting(int id)
        {
            TblSuperelevationTableSetting cc;
            // The row is looked up by Id only. First throws when no row has that Id, so nothing is
            // deleted and SubmitChanges is not reached.
            cc = db.TblSuperelevationTableSettings.First(x => x.Id == id);
            db.TblSuperelevationTableSettings.DeleteOnSubmit(cc);
            db.SubmitChanges();

            // The return value is always 0 once the delete succeeds, so it tells the caller
            // nothing beyond the absence of an exception.
            return 0;

        }

        /// <summary>
        /// Gets the Superelevation Table Setting with the id given.
        /// </summary>
        public static SuperelevationTableSettingVM GetSuperelevationTableSetting(int gtsId)
        {

            // There is no company filter here, so any Id in the table can be read. FirstOrDefault
            // returns null when the Id does not exist, and callers must check for that. CompanyId
            // is copied back from the row, while the save method replaces it instead of reading it
            // from the view model.
            return (from gts in
                        db.TblSuperelevationTableSettings.Where(x => x.Id == gtsId)
                    select new SuperelevationTableSettingVM
                    {
                        ID = gts.Id,
                        Name = gts.Name,
                        CompanyId = gts.CompanyId,
                        Description = gts.Description,
                        CenterLineColor = gts.CenterLineColor,
                        CenterLineLevel = gts.CenterLineLevel,
                        CenterLineLineStyle = gts.CenterLineLineStyle,
                        CenterLineLineWeight = gts.CenterLineLineWeight,
                        DiagramOffset = gts.DiagramOffset,
                        DrawLineOnly = gts.DrawLineOnly,
                        HeightFootPerPercentage = gts.HeightFootPerPercentage,
                        LTLineColor = gts.LTLineColor,
                        LTLineLevel = gts.LTLineLevel,
                        LTLineLineStyle = gts.LTLineLineStyle,
                        LTLineLineWeight = gts.LTLineLineWeight,
                        RTLineColor = gts.RTLineColor,
                        RTLineLevel = gts.RTLineLevel,
                        RTLineLineStyle = gts.RTLineLineStyle,
                        RTLineLineWeight = gts.RTLineLineWeight,
                        TextColor = gts.TextColor,
                        TextDirectionIsHorizontal = gts.TextDirectionIsHorizontal,
                        TextHorizontalOffset = gts.TextHorizontalOffset,
                        TextLevel = gts.TextLevel,
                        TextLineColor = gts.TextLineColor,
                        TextLineLength = gts.TextLineLength,
                        TextLineLevel = gts.TextLineLevel,
                        TextLineLineStyle = gts.TextLineLineStyle,
                        TextLineLineWeight = gts.TextLineLineWeight,
                        TextLineWeight = gts.TextLineWeight,
                        TextTextStyle = gts.TextTextStyle,
                        TextVerticalOffset = gts.TextVerticalOffset,
                        TwoPerLineColor = gts.TwoPerLineColor,
                        TwoPerLineLevel = gts.TwoPerLineLevel,
                        TwoPerLineLineStyle = gts.TwoPerLineLineStyle,
                        TwoPerLineLineWeight = gts.TwoPerLineLineWeight,
                        VerticalLineOffset = gts.VerticalLineOffset,
                    }).FirstOrDefault();
        }
    }
}
