/*
 * Saves one geometry table setting from a view model into the TblGeometryTableSettings table
 * through the shared db object, and returns the row's Id. A positive ID selects update mode: the
 * existing row is loaded and every column except Id is overwritten from the view model. Any other
 * ID builds a new row with the same set of columns and inserts it. Both branches copy the columns
 * by hand and end with one SubmitChanges, so a column added to the table and view model must be
 * added to both, or one path will leave it at its old or default value.
 */
using System.Data.SqlClient;
using System.Linq;
namespace GALBERIX
{
    public partial class GeometryTableSettingCls
    {
        /// <summary>
        /// Returns the Id of the saved row. A null gts throws NullReferenceException at the ID
        /// check, before the database is touched. Exceptions from the lookup or from SubmitChanges
        /// are not caught here, so they reach the caller and no Id is returned.
        /// </summary>
        public static int SaveGeometryTableSetting(GeometryTableSettingVM gts)
        {
            // Holds either the existing row or the new one; both branches return its Id after the
            // submit.
            TblGeometryTableSetting rst;
            // Only a positive ID means an existing row. For example, ID 17 updates row 17, while 0
            // or -3 fall to the else branch and insert a new row; the passed ID is never copied
            // into it.
            if (gts.ID > 0)
            {
                // First throws InvalidOperationException when no row has this Id, so a stale
                // positive ID fails here rather than turning into an insert. The row comes from
                // db's table, so the assignments below change that object and SubmitChanges writes
                // them with no attach step.
                rst = db.TblGeometryTableSettings.First(x => x.Id == gts.ID);
                // Title settings. The order of these assignments does not matter, because nothing
                // is written until SubmitChanges.
                rst.TitleColor = gts.TitleColor;
                rst.TitleLevel = gts.TitleLevel;
                rst.TitleLineWeight = gts.TitleLineWeight;
                rst.TitleTextStyle = gts.TitleTextStyle;

                // Outer padding of the table, separate from the per-column Pedding values further
                // down.
                rst.PaddingLeft = gts.PaddingLeft;
                rst.PaddingTop = gts.PaddingTop;

                // Border settings: color, level, line style and weight.
                rst.BorderLineColor = gts.BorderLineColor;
                rst.BorderLineLevel = gts.BorderLineLevel;
                rst.BorderLineLineStyle = gts.BorderLineLineStyle;
                rst.BorderLineLineWeight = gts.BorderLineLineWeight;

                // CompanyId is taken from gts like every other field. The lookup above matched on
                // Id alone, so the row's company follows whatever the caller sends.
                rst.CompanyId = gts.CompanyId;
                rst.GenerateObject = gts.GenerateObject;
                rst.Description = gts.Description;
                rst.DrawArcOnly = gts.DrawArcOnly;
                rst.Name = gts.Name;
                rst.RowHeight = gts.RowHeight;
                rst.VerticalSpace = gts.VerticalSpace;

                // From here on, each column group (Item, Desc, Northing and the rest, 20 in all)
                // carries the same six fields: CK, _Order, _Custom, W, PeddingLeft and PeddingTop.
                // Each group is copied as a unit.
                rst.ItemCK = gts.ItemCK;
                rst.Item_Order = gts.Item_Order;
                rst.Item_Custom = gts.Item_Custom;
                rst.ItemW = gts.ItemW;
                rst.ItemPeddingLeft = gts.ItemPeddingLeft;
                rst.ItemPeddingTop = gts.ItemPeddingTop;

                rst.DescCK = gts.DescCK;
                rst.Desc_Order = gts.Desc_Order;
                rst.Desc_Custom = gts.Desc_Custom;
                rst.DescW = gts.DescW;
                rst.DescPeddingLeft = gts.DescPeddingLeft;
                rst.DescPeddingTop = gts.DescPeddingTop;

                rst.NorthingCK = gts.NorthingCK;
                rst.Northing_Order = gts.Northing_Order;
                rst.Northing_Custom = gts.Northing_Custom;
                rst.NorthingW = gts.NorthingW;
                rst.NorthingPeddingLeft = gts.NorthingPeddingLeft;
                rst.NorthingPeddingTop = gts.NorthingPeddingTop;

                rst.EastingCK = gts.EastingCK;
                rst.Easting_Order = gts.Easting_Order;
                rst.Easting_Custom = gts.Easting_Custom;
                rst.EastingW = gts.EastingW;
                rst.EastingPeddingLeft = gts.EastingPeddingLeft;
                rst.EastingPeddingTop = gts.EastingPeddingTop;

                rst.StationCK = gts.StationCK;
                rst.Station_Order = gts.Station_Order;
                rst.Station_Custom = gts.Station_Custom;
                rst.StationW = gts.StationW;
                rst.StationPeddingLeft = gts.StationPeddingLeft;
                rst.StationPeddingTop = gts.StationPeddingTop;

                rst.BearingCK = gts.BearingCK;
                rst.Bearing_Order = gts.Bearing_Order;
                rst.Bearing_Custom = gts.Bearing_Custom;
                rst.BearingW = gts.BearingW;
                rst.BearingPeddingLeft = gts.BearingPeddingLeft;
                rst.BearingPeddingTop = gts.BearingPeddingTop;

                rst.LengthCK = gts.LengthCK;
                rst.Length_Order = gts.Length_Order;
                rst.Length_Custom = gts.Length_Custom;
                rst.LengthW = gts.LengthW;
                rst.LengthPeddingLeft = gts.LengthPeddingLeft;
                rst.LengthPeddingTop = gts.LengthPeddingTop;

                rst.DeltaCK = gts.DeltaCK;
                rst.Delta_Order = gts.Delta_Order;
                rst.Delta_Custom = gts.Delta_Custom;
                rst.DeltaW = gts.DeltaW;
                rst.DeltaPeddingLeft = gts.DeltaPeddingLeft;
                rst.DeltaPeddingTop = gts.DeltaPeddingTop;

                rst.RadiusCK = gts.RadiusCK;
                rst.Radius_Order = gts.Radius_Order;
                rst.Radius_Custom = gts.Radius_Custom;
                rst.RadiusW = gts.RadiusW;
                rst.RadiusPeddingLeft = gts.RadiusPeddingLeft;
                rst.RadiusPeddingTop = gts.RadiusPeddingTop;

                rst.SuperCK = gts.SuperCK;
                rst.Super_Order = gts.Super_Order;
                rst.Super_Custom = gts.Super_Custom;
                rst.SuperW = gts.SuperW;
                rst.SuperPeddingLeft = gts.SuperPeddingLeft;
                rst.SuperPeddingTop = gts.SuperPeddingTop;

                rst.DSCK = gts.DSCK;
                rst.DS_Order = gts.DS_Order;
                rst.DS_Custom = gts.DS_Custom;
                rst.DSW = gts.DSW;
                rst.DSPeddingLeft = gts.DSPeddingLeft;
                rst.DSPeddingTop = gts.DSPeddingTop;

                rst.TangentCK = gts.TangentCK;
                rst.Tangent_Order = gts.Tangent_Order;
                rst.Tangent_Custom = gts.Tangent_Custom;
                rst.TangentW = gts.TangentW;
                rst.TangentPeddingLeft = gts.TangentPeddingLeft;
                rst.TangentPeddingTop = gts.TangentPeddingTop;

                rst.ChordCK = gts.ChordCK;
                rst.Chord_Order = gts.Chord_Order;
                rst.Chord_Custom = gts.Chord_Custom;
                rst.ChordW = gts.ChordW;
                rst.ChordPeddingLeft = gts.ChordPeddingLeft;
                // MOCK, the first field of the MO group, is assigned at the end of this line
                // rather than with the rest of its group below. Moving or deleting the Chord lines
                // must keep it.
                rst.ChordPeddingTop = gts.ChordPeddingTop; rst.MOCK = gts.MOCK;

                rst.MO_Order = gts.MO_Order;
                rst.MO_Custom = gts.MO_Custom;
                rst.MOW = gts.MOW;
                rst.MOPeddingLeft = gts.MOPeddingLeft;
                rst.MOPeddingTop = gts.MOPeddingTop;

                rst.ExternalCK = gts.ExternalCK;
                rst.External_Order = gts.External_Order;
                rst.External_Custom = gts.External_Custom;
                rst.ExternalW = gts.ExternalW;
                rst.ExternalPeddingLeft = gts.ExternalPeddingLeft;
                rst.ExternalPeddingTop = gts.ExternalPeddingTop;

                rst.TDICK = gts.TDICK;
                rst.TDI_Order = gts.TDI_Order;
                rst.TDI_Custom = gts.TDI_Custom;
                rst.TDIW = gts.TDIW;
                rst.TDIPeddingLeft = gts.TDIPeddingLeft;
                rst.TDIPeddingTop = gts.TDIPeddingTop;

                rst.RDICK = gts.RDICK;
                rst.RDI_Order = gts.RDI_Order;
                rst.RDI_Custom = gts.RDI_Custom;
                rst.RDIW = gts.RDIW;
                rst.RDIPeddingLeft = gts.RDIPeddingLeft;
                rst.RDIPeddingTop = gts.RDIPeddingTop;

                rst.CDCK = gts.CDCK;
                rst.CD_Order = gts.CD_Order;
                rst.CD_Custom = gts.CD_Custom;
                rst.CDW = gts.CDW;
                rst.CDPeddingLeft = gts.CDPeddingLeft;
                rst.CDPeddingTop = gts.CDPeddingTop;

                rst.RDOCK = gts.RDOCK;
                rst.RDO_Order = gts.RDO_Order;
                rst.RDO_Custom = gts.RDO_Custom;
                rst.RDOW = gts.RDOW;
                rst.RDOPeddingLeft = gts.RDOPeddingLeft;
                rst.RDOPeddingTop = gts.RDOPeddingTop;
                // The TDO group follows RDO with no blank line between them. It is still a
                // separate group and must stay in step with the TDO fields in the insert
                // initializer.
                rst.TDOCK = gts.TDOCK;
                rst.TDO_Order = gts.TDO_Order;
                rst.TDO_Custom = gts.TDO_Custom;
                rst.TDOW = gts.TDOW;
                rst.TDOPeddingLeft = gts.TDOPeddingLeft;
                rst.TDOPeddingTop = gts.TDOPeddingTop;

                // One SubmitChanges persists all the assignments above together. If it throws, rst
                // still holds the new values in memory even though the database row is unchanged.
                db.SubmitChanges();

                // This equals gts.ID, since the row was found by that Id.
                return rst.Id;
            }
            else
            {
                // The initializer lists the same columns as the update branch, in a different
                // order. Id is not set here, so gts.ID plays no part in the new row.
                rst = new TblGeometryTableSetting()
                {
                    Name = gts.Name, GenerateObject = gts.GenerateObject, CompanyId = gts.CompanyId, Description = gts.Description, DrawArcOnly = gts.DrawArcOnly,
                    PaddingLeft = gts.PaddingLeft, PaddingTop = gts.PaddingTop, RowHeight = gts.RowHeight, VerticalSpace = gts.VerticalSpace,
                    BorderLineColor = gts.BorderLineColor, BorderLineLevel = gts.BorderLineLevel, BorderLineLineStyle = gts.BorderLineLineStyle, BorderLineLineWeight = gts.BorderLineLineWeight,
                    TitleColor = gts.TitleColor, TitleLevel = gts.TitleLevel, TitleLineWeight = gts.TitleLineWeight, TitleTextStyle = gts.TitleTextStyle,
                    ItemCK = gts.ItemCK, Item_Order = gts.Item_Order, Item_Custom = gts.Item_Custom, ItemPeddingLeft = gts.ItemPeddingLeft, ItemPeddingTop = gts.ItemPeddingTop,ItemW = gts.ItemW,
                    Desc_Order = gts.Desc_Order, Desc_Custom = gts.Desc_Custom, DescPeddingLeft = gts.DescPeddingLeft, DescPeddingTop = gts.DescPeddingTop, DescCK = gts.DescCK, DescW = gts.DescW,
                    Northing_Order = gts.Northing_Order, Northing_Custom = gts.Northing_Custom, NorthingCK = gts.NorthingCK, NorthingW = gts.NorthingW, NorthingPeddingLeft = gts.NorthingPeddingLeft, NorthingPeddingTop = gts.NorthingPeddingTop,
                    Easting_Order = gts.Easting_Order, Easting_Custom = gts.Easting_Custom, EastingCK = gts.EastingCK, EastingW = gts.EastingW, EastingPeddingLeft = gts.EastingPeddingLeft, EastingPeddingTop = gts.EastingPeddingTop,
                    Station_Order = gts.Station_Order, Station_Custom = gts.Station_Custom, StationCK = gts.StationCK, StationW = gts.StationW, StationPeddingLeft = gts.StationPeddingLeft, StationPeddingTop = gts.StationPeddingTop,
                    Bearing_Order = gts.Bearing_Order, Bearing_Custom = gts.Bearing_Custom, BearingCK = gts.BearingCK, BearingW = gts.BearingW, BearingPeddingLeft = gts.BearingPeddingLeft, BearingPeddingTop = gts.BearingPeddingTop,
                    Length_Order = gts.Length_Order, Length_Custom = gts.Length_Custom, LengthCK = gts.LengthCK, LengthW = gts.LengthW, LengthPeddingLeft = gts.LengthPeddingLeft, LengthPeddingTop = gts.LengthPeddingTop,
                    Delta_Order = gts.Delta_Order, Delta_Custom = gts.Delta_Custom, DeltaCK = gts.DeltaCK, DeltaW = gts.DeltaW, DeltaPeddingLeft = gts.DeltaPeddingLeft, DeltaPeddingTop = gts.DeltaPeddingTop,
                    Radius_Order = gts.Radius_Order, Radius_Custom = gts.Radius_Custom, RadiusCK = gts.RadiusCK, RadiusW = gts.RadiusW, RadiusPeddingLeft = gts.RadiusPeddingLeft, RadiusPeddingTop = gts.RadiusPeddingTop,
                    Super_Order = gts.Super_Order, Super_Custom = gts.Super_Custom, SuperCK = gts.SuperCK, SuperW = gts.SuperW, SuperPeddingLeft = gts.SuperPeddingLeft, SuperPeddingTop = gts.SuperPeddingTop,
                    DS_Order = gts.DS_Order, DS_Custom = gts.DS_Custom, DSCK = gts.DSCK, DSW = gts.DSW, DSPeddingLeft = gts.DSPeddingLeft, DSPeddingTop = gts.DSPeddingTop,
                    Tangent_Order = gts.Tangent_Order, Tangent_Custom = gts.Tangent_Custom, TangentCK = gts.TangentCK, TangentW = gts.TangentW, TangentPeddingLeft = gts.TangentPeddingLeft, TangentPeddingTop = gts.TangentPeddingTop,
                    Chord_Order = gts.Chord_Order, Chord_Custom = gts.Chord_Custom, ChordCK = gts.ChordCK, ChordW = gts.ChordW, ChordPeddingLeft = gts.ChordPeddingLeft, ChordPeddingTop = gts.ChordPeddingTop,
                    MO_Order = gts.MO_Order, MO_Custom = gts.MO_Custom, MOCK = gts.MOCK, MOW = gts.MOW, MOPeddingLeft = gts.MOPeddingLeft, MOPeddingTop = gts.MOPeddingTop,
                    External_Order = gts.External_Order, External_Custom = gts.External_Custom, ExternalCK = gts.ExternalCK, ExternalW = gts.ExternalW, ExternalPeddingLeft = gts.ExternalPeddingLeft, ExternalPeddingTop = gts.ExternalPeddingTop,
                    TDI_Order = gts.TDI_Order, TDI_Custom = gts.TDI_Custom, TDICK = gts.TDICK, TDIW = gts.TDIW, TDIPeddingLeft = gts.TDIPeddingLeft, TDIPeddingTop = gts.TDIPeddingTop,
                    RDI_Custom = gts.RDI_Custom, RDI_Order = gts.RDI_Order, RDIPeddingLeft = gts.RDIPeddingLeft, RDIPeddingTop = gts.RDIPeddingTop, RDICK = gts.RDICK, RDIW = gts.RDIW,
                    RDO_Order = gts.RDO_Order, RDO_Custom = gts.RDO_Custom, RDOCK = gts.RDOCK, RDOW = gts.RDOW, RDOPeddingLeft = gts.RDOPeddingLeft, RDOPeddingTop = gts.RDOPeddingTop,
                    CD_Order = gts.CD_Order, CD_Custom = gts.CD_Custom, CDCK = gts.CDCK, CDW = gts.CDW, CDPeddingLeft = gts.CDPeddingLeft, CDPeddingTop = gts.CDPeddingTop,
                    TDO_Order = gts.TDO_Order, TDO_Custom = gts.TDO_Custom, TDOCK = gts.TDOCK, TDOW = gts.TDOW, TDOPeddingLeft = gts.TDOPeddingLeft, TDOPeddingTop = gts.TDOPeddingTop
                };
                // InsertOnSubmit only queues the row; nothing reaches the database until the next
                // line.
                db.TblGeometryTableSettings.InsertOnSubmit(rst);

                // Writes the queued insert. A failure here propagates, and the method returns
                // nothing.
                db.SubmitChanges();

                // Id is read after SubmitChanges because a key generated by the database reaches
                // rst only during the submit. Reading it before the line above would give the
                // unsaved default value.
                return rst.Id;
            }
        }


    }
}
