/*
 * Loads one settings row by its Id and copies its columns into a new GeometryTableSettingVM. The
 * single method builds a LINQ query over TblGeometryTableSettings, filters on the Id, projects the
 * row into the view model by copying each column to the property of the same name, and returns the
 * first match. The projection starts with general layout values and border and title styling. It
 * then repeats one block of Order, Custom, CK, W and left and top padding values for each table
 * column kind. When no row has the given Id, the caller gets the default value instead of an
 * exception.
 */
using GALBERIX;
using System.Linq;

namespace GALBERIX
{
    public partial class GeometryTableSettingCls
    {
        /// <summary>
        /// Returns the view model for the row whose Id equals gtsId. A zero or negative gtsId is
        /// not rejected here; it just matches no row unless such an Id exists, and then the default
        /// result comes back.
        /// </summary>
        public static GeometryTableSettingVM GetGeometryTableSetting(int gtsId)
        {


            // The query expression only describes the work; it runs when FirstOrDefault is called
            // at the end. FirstOrDefault stops at the first matching row. When nothing matches it
            // yields default(GeometryTableSettingVM), which is null if the view model is a class.
            // The query has no orderby, so if several rows shared the same Id, this code does not
            // decide which one is picked.
            var v = (from gts in db.TblGeometryTableSettings
                     where gts.Id == gtsId
                     select new GeometryTableSettingVM
                     {
                         // Each view model property is assigned directly from the column with the
                         // same name, so whatever the row holds, including nulls where the types
                         // allow them, passes through unchanged. After the general and styling
                         // values, the properties come in one block per table column kind: Item,
                         // Desc, Northing, Easting and so on down to TDO. Each block sets its
                         // _Order, _Custom, CK, W, PeddingLeft and PeddingTop members. A property
                         // added to the view model but not listed here keeps whatever value the
                         // type gives it on construction. So a new column kind must be mapped in
                         // this initializer as well as declared on the view model. The RDI block
                         // lists its members in a different order from the other blocks, which
                         // makes no difference to the result.
                         ID = gts.Id,
                         Name = gts.Name,
                         GenerateObject = gts.GenerateObject,
                         CompanyId = gts.CompanyId,
                         Description = gts.Description,
                         DrawArcOnly = gts.DrawArcOnly,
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

                         Bearing_Order = gts.Bearing_Order,
                         Bearing_Custom = gts.Bearing_Custom,
                         BearingCK = gts.BearingCK,
                         BearingW = gts.BearingW,
                         BearingPeddingLeft = gts.BearingPeddingLeft,
                         BearingPeddingTop = gts.BearingPeddingTop,

                         Length_Order = gts.Length_Order,
                         Length_Custom = gts.Length_Custom,
                         LengthCK = gts.LengthCK,
                         LengthW = gts.LengthW,
                         LengthPeddingLeft = gts.LengthPeddingLeft,
                         LengthPeddingTop = gts.LengthPeddingTop,

                         Delta_Order = gts.Delta_Order,
                         Delta_Custom = gts.Delta_Custom,
                         DeltaCK = gts.DeltaCK,
                         DeltaW = gts.DeltaW,
                         DeltaPeddingLeft = gts.DeltaPeddingLeft,
                         DeltaPeddingTop = gts.DeltaPeddingTop,

                         Radius_Order = gts.Radius_Order,
                         Radius_Custom = gts.Radius_Custom,
                         RadiusCK = gts.RadiusCK,
                         RadiusW = gts.RadiusW,
                         RadiusPeddingLeft = gts.RadiusPeddingLeft,
                         RadiusPeddingTop = gts.RadiusPeddingTop,

                         Super_Order = gts.Super_Order,
                         Super_Custom = gts.Super_Custom,
                         SuperCK = gts.SuperCK,
                         SuperW = gts.SuperW,
                         SuperPeddingLeft = gts.SuperPeddingLeft,
                         SuperPeddingTop = gts.SuperPeddingTop,

                         DS_Order = gts.DS_Order,
                         DS_Custom = gts.DS_Custom,
                         DSCK = gts.DSCK,
                         DSW = gts.DSW,
                         DSPeddingLeft = gts.DSPeddingLeft,
                         DSPeddingTop = gts.DSPeddingTop,

                         Tangent_Order = gts.Tangent_Order,
                         Tangent_Custom = gts.Tangent_Custom,
                         TangentCK = gts.TangentCK,
                         TangentW = gts.TangentW,
                         TangentPeddingLeft = gts.TangentPeddingLeft,
                         TangentPeddingTop = gts.TangentPeddingTop,

                         Chord_Order = gts.Chord_Order,
                         Chord_Custom = gts.Chord_Custom,
                         ChordCK = gts.ChordCK,
                         ChordW = gts.ChordW,
                         ChordPeddingLeft = gts.ChordPeddingLeft,
                         ChordPeddingTop = gts.ChordPeddingTop,

                         MO_Order = gts.MO_Order,
                         MO_Custom = gts.MO_Custom,
                         MOCK = gts.MOCK,
                         MOW = gts.MOW,
                         MOPeddingLeft = gts.MOPeddingLeft,
                         MOPeddingTop = gts.MOPeddingTop,

                         External_Order = gts.External_Order,
                         External_Custom = gts.External_Custom,
                         ExternalCK = gts.ExternalCK,
                         ExternalW = gts.ExternalW,
                         ExternalPeddingLeft = gts.ExternalPeddingLeft,
                         ExternalPeddingTop = gts.ExternalPeddingTop,

                         TDI_Order = gts.TDI_Order,
                         TDI_Custom = gts.TDI_Custom,
                         TDICK = gts.TDICK,
                         TDIW = gts.TDIW,
                         TDIPeddingLeft = gts.TDIPeddingLeft,
                         TDIPeddingTop = gts.TDIPeddingTop,

                         RDI_Custom = gts.RDI_Custom,
                         RDI_Order = gts.RDI_Order,
                         RDIPeddingLeft = gts.RDIPeddingLeft,
                         RDIPeddingTop = gts.RDIPeddingTop,
                         RDICK = gts.RDICK,
                         RDIW = gts.RDIW,

                         RDO_Order = gts.RDO_Order,
                         RDO_Custom = gts.RDO_Custom,
                         RDOCK = gts.RDOCK,
                         RDOW = gts.RDOW,
                         RDOPeddingLeft = gts.RDOPeddingLeft,
                         RDOPeddingTop = gts.RDOPeddingTop,

                         CD_Order = gts.CD_Order,
                         CD_Custom = gts.CD_Custom,
                         CDCK = gts.CDCK,
                         CDW = gts.CDW,
                         CDPeddingLeft = gts.CDPeddingLeft,
                         CDPeddingTop = gts.CDPeddingTop,

                         TDO_Order = gts.TDO_Order,
                         TDO_Custom = gts.TDO_Custom,
                         TDOCK = gts.TDOCK,
                         TDOW = gts.TDOW,
                         TDOPeddingLeft = gts.TDOPeddingLeft,
                         TDOPeddingTop = gts.TDOPeddingTop
                     }).FirstOrDefault();
            // v is the only result the caller receives. Callers should check for the default or
            // null case before reading settings from it, because an unknown Id raises no error in
            // this method.
            return v;
        }
    }
}
