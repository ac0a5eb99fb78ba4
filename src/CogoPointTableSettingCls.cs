/*
 * Stores and reads named table-layout settings for COGO points in one database table, through a
 * single static LINQ to SQL context that every method shares. SaveTableSetting copies a view model
 * onto a row and returns the row key: it updates when the ID is positive and inserts otherwise.
 * GetTableSetting and GetSettingByName project a row back into the same view model. SettingExist
 * and GetSettingIDByName use the same trimmed, case-insensitive name match within the current
 * company, and GetSettingIDByName returns 0 on no match, which SaveTableSetting reads as a new
 * record. GetSettingList lists the company's settings by name, and RemoveSetting deletes by key.
 */
using System;
using System.Collections.Generic;
using System.Linq;




namespace GALBERIX
{
    /// <summary>
    /// Stateless apart from the shared context below; all members are static, so callers never
    /// create an instance.
    /// </summary>
    public class CogoPointTableSettingCls
    {

        /// <summary>
        /// One context serves every call for the life of the process, so rows fetched in one method
        /// stay tracked by it and a later SubmitChanges from any method writes whatever is pending
        /// on it. Replacing this field between a fetch and its submit would leave the fetched
        /// entity unattached and its edits unsaved.
        /// </summary>
        public static RALNEZOProjectDataContext db = new RALNEZOProjectDataContext();

        /// <summary>
        /// 儲存新或更改設定
        /// </summary>
        public static int SaveTableSetting(CogoPointTableSettingVM gts)
        {
           
                // Holds the tracked entity in both branches so the key can be read back from it
                // after the submit.
                TblCogoPointTableSetting _gts;

                // The ID picks the branch: any value of 1 or more means an existing row, and 0 or
                // a negative number means a new one. For example, GetSettingIDByName returns 0 for
                // an unknown name, so feeding its result into ID inserts when the name is new and
                // updates when it exists.
                if (gts.ID > 0)
                {
                    // First throws InvalidOperationException when no row has this key, so a
                    // positive ID for a deleted or unknown setting fails here before anything is
                    // written.
                    _gts = db.TblCogoPointTableSettings.First(x => x.Id == gts.ID);
                    // Every stored column is overwritten from gts, with no check for unchanged or
                    // empty values, so the caller must pass a fully filled model, for example one
                    // loaded through GetTableSetting and then edited; a field left at its default
                    // replaces the saved value.
                    _gts.TitleColor = gts.TitleColor;
                    _gts.TitleLevel = gts.TitleLevel;
                    _gts.TitleLineWeight = gts.TitleLineWeight;
                    _gts.TitleTextStyle = gts.TitleTextStyle;
                    _gts.BorderLineColor=gts.BorderLineColor;
                    _gts.BorderLineLevel = gts.BorderLineLevel;
                    _gts.BorderLineLineStyle=gts.BorderLineLineStyle;
                    _gts.BorderLineLineWeight=gts.BorderLineLineWeight;
                    // The company comes from the caller's model rather than from
                    // PublicFunction.CompanyId, unlike the name lookups, so an update can move a
                    // setting into another company's list.
                    _gts.CompanyId = gts.CompanyId;
                    _gts.Description=gts.Description;
                    _gts.Name=gts.Name;
                    _gts.RowHeight = gts.RowHeight;
                    _gts.VerticalSpace=gts.VerticalSpace;
                    _gts.PaddingLeft=gts.PaddingLeft;
                    _gts.PaddingTop=gts.PaddingTop;
                    // Each of the nine table columns (Item, Desc, Northing, Easting, Station,
                    // Alignment, Elevation, Offset, Side) carries the same seven fields: CK,
                    // _Order, _Custom, W, PeddingLeft, PeddingTop and HeaderOffset. A new column
                    // field has to be added to this block, to the insert initializer and to both
                    // read projections, or it will not round-trip.
                    _gts.ItemCK=gts.ItemCK;
                    _gts.Item_Order=gts.Item_Order;
                    _gts.Item_Custom=gts.Item_Custom;
                    _gts.ItemW = gts.ItemW;
                    _gts.ItemPeddingLeft=gts.ItemPeddingLeft;
                    _gts.ItemPeddingTop = gts.ItemPeddingTop;
                    _gts.ItemHeaderOffset = gts.ItemHeaderOffset;
                    _gts.DescCK=gts.DescCK;
                    _gts.Desc_Order = gts.Desc_Order;
                    _gts.Desc_Custom=gts.Desc_Custom;
                    _gts.DescW = gts.DescW;
                    _gts.DescPeddingLeft=gts.DescPeddingLeft;
                    _gts.DescPeddingTop = gts.DescPeddingTop;
                    _gts.DescHeaderOffset = gts.DescHeaderOffset;
                    _gts.NorthingCK=gts.NorthingCK;
                    _gts.Northing_Order = gts.Northing_Order;
                    _gts.Northing_Custom=gts.Northing_Custom;
                    _gts.NorthingW = gts.NorthingW;
                    _gts.NorthingPeddingLeft=gts.NorthingPeddingLeft;
                    _gts.NorthingPeddingTop = gts.NorthingPeddingTop;
                    _gts.NorthingHeaderOffset = gts.NorthingHeaderOffset;
                    _gts.EastingCK=gts.EastingCK;
                    _gts.Easting_Order = gts.Easting_Order ;
                    _gts.Easting_Custom=gts.Easting_Custom;
                    _gts.EastingW = gts.EastingW;
                    _gts.EastingPeddingLeft=gts.EastingPeddingLeft;
                    _gts.EastingPeddingTop = gts.EastingPeddingTop;
                    _gts.EastingHeaderOffset = gts.EastingHeaderOffset;
                    _gts.StationCK=gts.StationCK;
                    _gts.Station_Order = gts.Station_Order ;
                    _gts.Station_Custom=gts.Station_Custom;
                    _gts.StationW = gts.StationW;
                    _gts.StationPeddingLeft=gts.StationPeddingLeft;
                    _gts.StationPeddingTop = gts.StationPeddingTop;
                    _gts.StationHeaderOffset = gts.StationHeaderOffset;
                    _gts.Alignment_Custom=gts.Alignment_Custom;
                    _gts.Alignment_Order = gts.Alignment_Order;
                    _gts.AlignmentCK=gts.AlignmentCK;
                    _gts.AlignmentPeddingLeft = gts.AlignmentPeddingLeft;
                    _gts.AlignmentPeddingTop = gts.AlignmentPeddingTop;
                    _gts.AlignmentW = gts.AlignmentW;
                    _gts.AlignmentHeaderOffset = gts.AlignmentHeaderOffset;
                    // The Data group holds the style for the data rows, set apart from the Title
                    // and BorderLine groups above.
                    _gts.DataColor=gts.DataColor;
                    _gts.DataLevel=gts.DataLevel;
                    _gts.DataLineWeight=gts.DataLineWeight;
                    _gts.DataTextStyle=gts.DataTextStyle;
                    _gts.Elevation_Custom=gts.Elevation_Custom;
                    _gts.Elevation_Order = gts.Elevation_Order;
                    _gts.ElevationCK=gts.ElevationCK;
                    _gts.ElevationPeddingLeft = gts.ElevationPeddingLeft;
                    _gts.ElevationPeddingTop = gts.ElevationPeddingTop;
                    _gts.ElevationW = gts.ElevationW;
                    _gts.ElevationHeaderOffset = gts.ElevationHeaderOffset;
                    _gts.Offset_Custom=gts.Offset_Custom;
                    _gts.Offset_Order = gts.Offset_Order;
                    _gts.OffsetCK=gts.OffsetCK;
                    _gts.OffsetPeddingLeft = gts.OffsetPeddingLeft;
                    _gts.OffsetPeddingTop = gts.OffsetPeddingTop;
                    _gts.OffsetW = gts.OffsetW;
                    _gts.OffsetHeaderOffset = gts.OffsetHeaderOffset;
                    _gts.Side_Custom=gts.Side_Custom;
                    _gts.Side_Order = gts.Side_Order;
                    _gts.SideCK=gts.SideCK;
                    _gts.SidePeddingLeft = gts.SidePeddingLeft;
                    _gts.SidePeddingTop=gts.SidePeddingTop;
                    _gts.SideW = gts.SideW;
                    _gts.SideHeaderOffset = gts.SideHeaderOffset;


                    // The entity fetched above is tracked by the shared context, so this submit
                    // turns the property assignments into an UPDATE with no explicit attach step.
                    db.SubmitChanges();
                    // Returns the existing key unchanged, so the caller gets back the same ID it
                    // passed in.
                    return _gts.Id;
                }
                else
                {
                    // The Id is left unset here; the row's key comes from the database when the
                    // insert is submitted.
                    _gts = new TblCogoPointTableSetting()
                    {
                        Name = gts.Name,
                        CompanyId = gts.CompanyId,
                        Description = gts.Description,
                        PaddingLeft = gts.PaddingLeft,
                        PaddingTop = gts.PaddingTop,
                        RowHeight = gts.RowHeight,
                        VerticalSpace = gts.VerticalSpace,

                        BorderLineColor = gts.BorderLineColor,
                        BorderLineLevel = gts.BorderLineLevel,
                        BorderLineLineStyle = gts.BorderLineLineStyle,
                        BorderLineLineWeight = gts.BorderLineLineWeight,

                        TitleColor = gts.TitleColor,
                        TitleLevel = gts.TitleLevel,
                        TitleLineWeight = gts.TitleLineWeight,
                        TitleTextStyle = gts.TitleTextStyle,
                        ItemCK = gts.ItemCK,
                        Item_Order = gts.Item_Order,
                        Item_Custom = gts.Item_Custom,
                        ItemPeddingLeft = gts.ItemPeddingLeft,
                        ItemPeddingTop = gts.ItemPeddingTop,
                        ItemW = gts.ItemW,
                        ItemHeaderOffset = gts.ItemHeaderOffset,
                        Desc_Order = gts.Desc_Order,
                        Desc_Custom = gts.Desc_Custom,
                        DescPeddingLeft = gts.DescPeddingLeft,
                        DescPeddingTop = gts.DescPeddingTop,
                        DescCK = gts.DescCK,
                        DescW = gts.DescW,
                        DescHeaderOffset = gts.DescHeaderOffset,

                        Northing_Order = gts.Northing_Order,
                        Northing_Custom = gts.Northing_Custom,
                        NorthingCK = gts.NorthingCK,
                        NorthingW = gts.NorthingW,
                        NorthingPeddingLeft = gts.NorthingPeddingLeft,
                        NorthingPeddingTop = gts.NorthingPeddingTop,
                        NorthingHeaderOffset = gts.NorthingHeaderOffset,
                        Easting_Order = gts.Easting_Order,
                        Easting_Custom = gts.Easting_Custom,
                        EastingCK = gts.EastingCK,
                        EastingW = gts.EastingW,
                        EastingPeddingLeft = gts.EastingPeddingLeft,
                        EastingPeddingTop = gts.EastingPeddingTop,
                        EastingHeaderOffset = gts.EastingHeaderOffset,
                        Station_Order = gts.Station_Order,
                        Station_Custom = gts.Station_Custom,
                        StationCK = gts.StationCK,
                        StationW = gts.StationW,
                        StationPeddingLeft = gts.StationPeddingLeft,
                        StationPeddingTop = gts.StationPeddingTop,
                        StationHeaderOffset = gts.StationHeaderOffset,
                        Alignment_Custom = gts.Alignment_Custom,
                        Alignment_Order = gts.Alignment_Order,
                        AlignmentCK = gts.AlignmentCK,
                        AlignmentPeddingLeft = gts.AlignmentPeddingLeft,
                        AlignmentPeddingTop = gts.AlignmentPeddingTop,
                        AlignmentW = gts.AlignmentW,
                        AlignmentHeaderOffset= gts.AlignmentHeaderOffset,
                        DataColor = gts.DataColor,
                        DataLevel = gts.DataLevel,
                        DataLineWeight = gts.DataLineWeight,
                        DataTextStyle= gts.DataTextStyle,
                        Elevation_Custom = gts.Elevation_Custom,
                        Elevation_Order = gts.Elevation_Order,
                        ElevationCK = gts.ElevationCK,
                        ElevationPeddingLeft = gts.ElevationPeddingLeft,
                        ElevationPeddingTop = gts.ElevationPeddingTop,
                        ElevationW = gts.ElevationW,
                        ElevationHeaderOffset = gts.ElevationHeaderOffset,
                        Offset_Custom = gts.Offset_Custom,
                        Offset_Order = gts.Offset_Order,
                        OffsetCK = gts.OffsetCK,
                        OffsetPeddingLeft = gts.OffsetPeddingLeft,
                        OffsetPeddingTop = gts.OffsetPeddingTop,
                        OffsetW = gts.OffsetW,
                        OffsetHeaderOffset = gts.OffsetHeaderOffset,
                        Side_Custom = gts.Side_Custom,
                        Side_Order = gts.Side_Order,
                        SideCK = gts.SideCK,
                        SidePeddingLeft = gts.SidePeddingLeft,
                        SidePeddingTop = gts.SidePeddingTop,
                        SideW = gts.SideW,
                        SideHeaderOffset= gts.SideHeaderOffset
                    };

                    // The new entity is not yet queued at this point, so this submit only flushes
                    // changes already pending on the shared context and does not write the new
                    // row.
                    db.SubmitChanges();

                    // Queues the insert; nothing reaches the database until the following
                    // SubmitChanges.
                    db.TblCogoPointTableSettings.InsertOnSubmit(_gts);

                    // The insert is sent here, and with a database-generated key LINQ to SQL
                    // writes the new key back into _gts.Id during this submit.
                    db.SubmitChanges();
                    // The key read after the submit is the one just assigned to the new row, so
                    // callers can store it as the setting's ID for later updates.
                    return _gts.Id;
                }

        }

        /// <summary>
        /// 依記錄取的GTS
        /// </summary>
        public static CogoPointTableSettingVM GetTableSetting(int gtsId)
        {
            // Looks up by primary key only, with no company filter, so any company's setting can
            // be read if its ID is known.
            var pt = (from gts in db.TblCogoPointTableSettings
                      where gts.Id == gtsId
                      select new CogoPointTableSettingVM()
                      {
                          // This projection and GetSettingList are the only reads that fill in ID,
                          // so only a model loaded here can be passed back to SaveTableSetting as
                          // an update.
                          ID = gts.Id,
                          Name = gts.Name,
                          CompanyId = gts.CompanyId,
                          Description = gts.Description,
                          PaddingLeft = gts.PaddingLeft,
                          PaddingTop = gts.PaddingTop,
                          RowHeight = gts.RowHeight,
                          VerticalSpace = gts.VerticalSpace,

                          BorderLineColor = gts.BorderLineColor,
                          BorderLineLevel = gts.BorderLineLevel,
                          BorderLineLineStyle = gts.BorderLineLineStyle,
                          BorderLineLineWeight = gts.BorderLineLineWeight,

                          TitleColor = gts.TitleColor,
                          TitleLevel = gts.TitleLevel,
                          TitleLineWeight = gts.TitleLineWeight,
                          TitleTextStyle = gts.TitleTextStyle,
                          ItemCK = gts.ItemCK,
                          Item_Order = gts.Item_Order,
                          Item_Custom = gts.Item_Custom,
                          ItemPeddingLeft = gts.ItemPeddingLeft,
                          ItemPeddingTop = gts.ItemPeddingTop,
                          ItemW = gts.ItemW,
                          Desc_Order = gts.Desc_Order,
                          Desc_Custom = gts.Desc_Custom,
                          DescPeddingLeft = gts.DescPeddingLeft,
                          DescPeddingTop = gts.DescPeddingTop,
                          DescCK = gts.DescCK,
                          DescW = gts.DescW,

                          Northing_Order = gts.Northing_Order,
                          Northing_Custom = gts.Northing_Custom,
                          NorthingCK = gts.NorthingCK,
                          NorthingW = gts.NorthingW,
                          NorthingPeddingLeft = gts.NorthingPeddingLeft,
                          NorthingPeddingTop = gts.NorthingPeddingTop,
                          Easting_Order = gts.Easting_Order,
                          Easting_Custom = gts.Easting_Custom,
                          EastingCK = gts.EastingCK,
                          EastingW = gts.EastingW,
                          EastingPeddingLeft = gts.EastingPeddingLeft,
                          EastingPeddingTop = gts.EastingPeddingTop,
                          Station_Order = gts.Station_Order,
                          Station_Custom = gts.Station_Custom,
                          StationCK = gts.StationCK,
                          StationW = gts.StationW,
                          StationPeddingLeft = gts.StationPeddingLeft,
                          StationPeddingTop = gts.StationPeddingTop,
                          Alignment_Custom = gts.Alignment_Custom,
                          Alignment_Order = gts.Alignment_Order,
                          AlignmentCK = gts.AlignmentCK,
                          AlignmentPeddingLeft = gts.AlignmentPeddingLeft,
                          AlignmentPeddingTop = gts.AlignmentPeddingTop,
                          AlignmentW = gts.AlignmentW,
                          DataColor = gts.DataColor,
                          DataLevel = gts.DataLevel,
                          DataLineWeight = gts.DataLineWeight,
                          DataTextStyle = gts.DataTextStyle,
                          Elevation_Custom = gts.Elevation_Custom,
                          Elevation_Order = gts.Elevation_Order,
                          ElevationCK = gts.ElevationCK,
                          ElevationPeddingLeft = gts.ElevationPeddingLeft,
                          ElevationPeddingTop = gts.ElevationPeddingTop,
                          ElevationW = gts.ElevationW,
                          Offset_Custom = gts.Offset_Custom,
                          Offset_Order = gts.Offset_Order,
                          OffsetCK = gts.OffsetCK,
                          OffsetPeddingLeft = gts.OffsetPeddingLeft,
                          OffsetPeddingTop = gts.OffsetPeddingTop,
                          OffsetW = gts.OffsetW,
                          Side_Custom = gts.Side_Custom,
                          Side_Order = gts.Side_Order,
                          SideCK = gts.SideCK,
                          SidePeddingLeft = gts.SidePeddingLeft,
                          SidePeddingTop = gts.SidePeddingTop,
                          SideW = gts.SideW,
                          ItemHeaderOffset = gts.ItemHeaderOffset,
                          DescHeaderOffset = gts.DescHeaderOffset,
                          NorthingHeaderOffset = gts.NorthingHeaderOffset,
                          EastingHeaderOffset = gts.EastingHeaderOffset,
                          StationHeaderOffset = gts.StationHeaderOffset,
                          AlignmentHeaderOffset = gts.AlignmentHeaderOffset,
                          ElevationHeaderOffset = gts.ElevationHeaderOffset,
                          OffsetHeaderOffset = gts.OffsetHeaderOffset,
                          SideHeaderOffset = gts.SideHeaderOffset
                      }).FirstOrDefault();
            // FirstOrDefault gives null when no row has this key, so callers must check for null
            // before reading fields.
            return pt;
        }

        /// <summary>
        /// 依名稱取的GTS
        /// </summary>
        public static CogoPointTableSettingVM GetSettingByName(string gtsName)
        {

                // The name match trims and upper-cases both sides, so " road " and "ROAD" match
                // the same row. It is limited to the company in PublicFunction.CompanyId, so two
                // companies can each hold a setting with the same name.
                var c = (from gts in db.TblCogoPointTableSettings
                         where gts.Name.Trim().ToUpper() == gtsName.Trim().ToUpper() && gts.CompanyId == PublicFunction.CompanyId
                         select new CogoPointTableSettingVM()
                         {
                            
                             // ID is not set in this projection and keeps the view model's
                             // default. Callers who need the key should use GetSettingIDByName;
                             // saving this model directly takes the insert branch whenever that
                             // default is 0 or less.
                             Name = gts.Name,
                             CompanyId = gts.CompanyId,
                             Description = gts.Description,
                             PaddingLeft = gts.PaddingLeft,
                             PaddingTop = gts.PaddingTop,
                             RowHeight = gts.RowHeight,
                             VerticalSpace = gts.VerticalSpace,

                             BorderLineColor = gts.BorderLineColor,
                             BorderLineLevel = gts.BorderLineLevel,
                             BorderLineLineStyle = gts.BorderLineLineStyle,
                             BorderLineLineWeight = gts.BorderLineLineWeight,

                             TitleColor = gts.TitleColor,
                             TitleLevel = gts.TitleLevel,
                             TitleLineWeight = gts.TitleLineWeight,
                             TitleTextStyle = gts.TitleTextStyle,
                             ItemCK = gts.ItemCK,
                             Item_Order = gts.Item_Order,
                             Item_Custom = gts.Item_Custom,
                             ItemPeddingLeft = gts.ItemPeddingLeft,
                             ItemPeddingTop = gts.ItemPeddingTop,
                             ItemW = gts.ItemW,
                             Desc_Order = gts.Desc_Order,
                             Desc_Custom = gts.Desc_Custom,
                             DescPeddingLeft = gts.DescPeddingLeft,
                             DescPeddingTop = gts.DescPeddingTop,
                             DescCK = gts.DescCK,
                             DescW = gts.DescW,

                             Northing_Order = gts.Northing_Order,
                             Northing_Custom = gts.Northing_Custom,
                             NorthingCK = gts.NorthingCK,
                             NorthingW = gts.NorthingW,
                             NorthingPeddingLeft = gts.NorthingPeddingLeft,
                             NorthingPeddingTop = gts.NorthingPeddingTop,
                             Easting_Order = gts.Easting_Order,
                             Easting_Custom = gts.Easting_Custom,
                             EastingCK = gts.EastingCK,
                             EastingW = gts.EastingW,
                             EastingPeddingLeft = gts.EastingPeddingLeft,
                             EastingPeddingTop = gts.EastingPeddingTop,
                             Station_Order = gts.Station_Order,
                             Station_Custom = gts.Station_Custom,
                             StationCK = gts.StationCK,
                             StationW = gts.StationW,
                             StationPeddingLeft = gts.StationPeddingLeft,
                             StationPeddingTop = gts.StationPeddingTop,
                             Alignment_Custom = gts.Alignment_Custom,
                             Alignment_Order = gts.Alignment_Order,
                             AlignmentCK = gts.AlignmentCK,
                             AlignmentPeddingLeft = gts.AlignmentPeddingLeft,
                             AlignmentPeddingTop = gts.AlignmentPeddingTop,
                             AlignmentW = gts.AlignmentW,
                             DataColor = gts.DataColor,
                             DataLevel = gts.DataLevel,
                             DataLineWeight = gts.DataLineWeight,
                             DataTextStyle = gts.DataTextStyle,
                             Elevation_Custom = gts.Elevation_Custom,
                             Elevation_Order = gts.Elevation_Order,
                             ElevationCK = gts.ElevationCK,
                             ElevationPeddingLeft = gts.ElevationPeddingLeft,
                             ElevationPeddingTop = gts.ElevationPeddingTop,
                             ElevationW = gts.ElevationW,
                             Offset_Custom = gts.Offset_Custom,
                             Offset_Order = gts.Offset_Order,
                             OffsetCK = gts.OffsetCK,
                             OffsetPeddingLeft = gts.OffsetPeddingLeft,
                             OffsetPeddingTop = gts.OffsetPeddingTop,
                             OffsetW = gts.OffsetW,
                             Side_Custom = gts.Side_Custom,
                             Side_Order = gts.Side_Order,
                             SideCK = gts.SideCK,
                             SidePeddingLeft = gts.SidePeddingLeft,
                             SidePeddingTop = gts.SidePeddingTop,
                             SideW = gts.SideW,
                             ItemHeaderOffset = gts.ItemHeaderOffset,
                             DescHeaderOffset = gts.DescHeaderOffset,
                             NorthingHeaderOffset = gts.NorthingHeaderOffset,
                             EastingHeaderOffset = gts.EastingHeaderOffset,
                             StationHeaderOffset = gts.StationHeaderOffset,
                             AlignmentHeaderOffset = gts.AlignmentHeaderOffset,
                             ElevationHeaderOffset = gts.ElevationHeaderOffset,
                             OffsetHeaderOffset = gts.OffsetHeaderOffset,
                             SideHeaderOffset = gts.SideHeaderOffset
                         }).FirstOrDefault();
                // Null when no row matches. If several rows share a name under these rules,
                // FirstOrDefault returns one of them with no ordering to say which.
                return c;

        }

        /// <summary>
        /// 依名稱確認GTS是否存在
        /// </summary>
        public static bool SettingExist(string gtsName)
        {
                // Uses the same trimmed, case-insensitive match within the current company as
                // GetSettingByName, so checking a new name here before saving catches names that
                // differ only in case or spacing.
                return (from gts in db.TblCogoPointTableSettings
                        where gts.Name.Trim().ToUpper() == gtsName.Trim().ToUpper() && gts.CompanyId == PublicFunction.CompanyId
                        select gts).Any();
        }

        /// <summary>
        /// 取設定ID
        /// </summary>
        public static int GetSettingIDByName(string gtsName)
        {
            // The existence check runs first so the First call below always has a row; otherwise
            // First would throw for an unknown name.
            if (SettingExist(gtsName))
            {

                // This is a second round trip with the same filter. If several rows match, the key
                // of whichever one the database returns first is used.
                return (from gts in db.TblCogoPointTableSettings
                        where gts.Name.Trim().ToUpper() == gtsName.Trim().ToUpper() && gts.CompanyId == PublicFunction.CompanyId
                        select gts).First().Id;

            }
            else
                return 0;

        }

        /// <summary>
        /// 取得設定清單
        /// </summary>
        public static List<CogoPointTableSettingSummaryVM> GetSettingList()
        {

                // Only the current company's settings are listed, sorted by name. The query is
                // deferred and runs only when ToList is called below.
                var gt = from cc in db.TblCogoPointTableSettings
                         where cc.CompanyId == PublicFunction.CompanyId
                         orderby cc.Name
                         select new CogoPointTableSettingSummaryVM
                         {
                             // Only ID, Name and Description are projected, so the layout columns
                             // are not loaded for the list.
                             ID = cc.Id,
                             Name = cc.Name,
                             Description = cc.Description
                         };
                // Materialises the query into a new list; when the company has no settings the
                // list is empty rather than null.
                return gt.ToList();

        }

        /// <summary>
        /// 依ID刪除GT設定
        /// </summary>
        public static int RemoveSetting(int KPId)
        {
            
                // First throws InvalidOperationException when no row has this key, so removing an
                // unknown or already deleted ID fails before anything is queued. There is no
                // company check, so any key can be removed.
                var _gts = db.TblCogoPointTableSettings.First(x => x.Id == KPId);
                // Marks the tracked row for deletion; the row stays in the table until the submit
                // below.
                db.TblCogoPointTableSettings.DeleteOnSubmit(_gts);
                // Sends the DELETE along with any other changes still pending on the shared
                // context.
                db.SubmitChanges();

                // Returns 0 after every successful delete; a failure surfaces as an exception
                // rather than through this value.
                return 0;
        }
    }
}
