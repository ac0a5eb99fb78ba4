/*
 * Looks up one stored geometry table layout for the current company by its name and hands it back
 * as a GeometryTableSettingVM view model. GetGeometryTableSettingByName queries the
 * TblGeometryTableSettings table through the shared db context. It filters on the trimmed,
 * upper-cased name and on PublicFunction.CompanyId, which must already be set to the company in
 * use. It then copies every column of the matching row into a new view model. The result is null
 * when nothing matches, so callers must check it before reading any setting.
 */
using System;
using System.Linq;

using System.Windows.Forms;


using System.Xml.Serialization;

using Microsoft.VisualBasic;

using System.Data.SqlTypes;
using System.Data.Linq.SqlClient;
namespace GALBERIX
{
    public partial class GeometryTableSettingCls
    {
        /// <summary>
        /// Finds a setting by name within the current company only, so the same name stored under
        /// another CompanyId is never returned. Both sides of the name test are trimmed and
        /// upper-cased, so the match ignores surrounding spaces and letter case. For example, an
        /// argument of " road layout " matches a stored Name of "Road Layout", because both become
        /// "ROAD LAYOUT". Spaces inside the name are kept, so "Road  Layout" with two spaces does
        /// not match.
        /// </summary>
        public static GeometryTableSettingVM GetGeometryTableSettingByName(string gtsName)
        {
            // The query only runs when FirstOrDefault is called at the end. It takes the first row
            // that matches and never reports how many rows matched. The query gives no ordering,
            // so if two rows for the same company differ only in case or outer spaces, which one
            // comes back is not fixed. Saving names so that they stay unique under this same trim
            // and upper-case rule keeps the lookup predictable.
            var gts = (from x in db.TblGeometryTableSettings
                       where x.Name.Trim().ToUpper() == gtsName.Trim().ToUpper() && x.CompanyId == PublicFunction.CompanyId
                       select new GeometryTableSettingVM
            {
                // The projection copies the row into the view model one property at a time, with
                // no automatic mapping. Any column added to the table or to GeometryTableSettingVM
                // must also be added here. Otherwise it keeps its default value in the returned
                // object and no error is raised. Most column groups carry the same six members:
                // _Order, _Custom, CK, W, PeddingLeft and PeddingTop. When adding a group, copy
                // all six so it is complete. The order of the assignments does not affect the
                // result, as the RDI group written in a different order shows.
                ID = x.Id,
                Name = x.Name,
                GenerateObject = x.GenerateObject,

                CompanyId = x.CompanyId,
                Description = x.Description,
                DrawArcOnly = x.DrawArcOnly,
                PaddingLeft = x.PaddingLeft,
                PaddingTop = x.PaddingTop,
                RowHeight = x.RowHeight,
                VerticalSpace = x.VerticalSpace,
                BorderLineColor = x.BorderLineColor,
                BorderLineLevel = x.BorderLineLevel,
                BorderLineLineStyle = x.BorderLineLineStyle,
                BorderLineLineWeight = x.BorderLineLineWeight,
                TitleColor = x.TitleColor,
                TitleLevel = x.TitleLevel,
                TitleLineWeight = x.TitleLineWeight,
                TitleTextStyle = x.TitleTextStyle,

                ItemCK = x.ItemCK,
                Item_Order = x.Item_Order,
                Item_Custom = x.Item_Custom,
                ItemPeddingLeft = x.ItemPeddingLeft,
                ItemPeddingTop = x.ItemPeddingTop,
                ItemW = x.ItemW,

                Desc_Order = x.Desc_Order,
                Desc_Custom = x.Desc_Custom,
                DescPeddingLeft = x.DescPeddingLeft,
                DescPeddingTop = x.DescPeddingTop,
                DescCK = x.DescCK,
                DescW = x.DescW,

                Northing_Order = x.Northing_Order,
                Northing_Custom = x.Northing_Custom,
                NorthingCK = x.NorthingCK,
                NorthingW = x.NorthingW,
                NorthingPeddingLeft = x.NorthingPeddingLeft,
                NorthingPeddingTop = x.NorthingPeddingTop,

                Easting_Order = x.Easting_Order,
                Easting_Custom = x.Easting_Custom,
                EastingCK = x.EastingCK,
                EastingW = x.EastingW,
                EastingPeddingLeft = x.EastingPeddingLeft,
                EastingPeddingTop = x.EastingPeddingTop,

                Station_Order = x.Station_Order,
                Station_Custom = x.Station_Custom,
                StationCK = x.StationCK,
                StationW = x.StationW,
                StationPeddingLeft = x.StationPeddingLeft,
                StationPeddingTop = x.StationPeddingTop,

                Bearing_Order = x.Bearing_Order,
                Bearing_Custom = x.Bearing_Custom,
                BearingCK = x.BearingCK,
                BearingW = x.BearingW,
                BearingPeddingLeft = x.BearingPeddingLeft,
                BearingPeddingTop = x.BearingPeddingTop,

                Length_Order = x.Length_Order,
                Length_Custom = x.Length_Custom,
                LengthCK = x.LengthCK,
                LengthW = x.LengthW,
                LengthPeddingLeft = x.LengthPeddingLeft,
                LengthPeddingTop = x.LengthPeddingTop,

                Delta_Order = x.Delta_Order,
                Delta_Custom = x.Delta_Custom,
                DeltaCK = x.DeltaCK,
                DeltaW = x.DeltaW,
                DeltaPeddingLeft = x.DeltaPeddingLeft,
                DeltaPeddingTop = x.DeltaPeddingTop,

                Radius_Order = x.Radius_Order,
                Radius_Custom = x.Radius_Custom,
                RadiusCK = x.RadiusCK,
                RadiusW = x.RadiusW,
                RadiusPeddingLeft = x.RadiusPeddingLeft,
                RadiusPeddingTop = x.RadiusPeddingTop,

                Super_Order = x.Super_Order,
                Super_Custom = x.Super_Custom,
                SuperCK = x.SuperCK,
                SuperW = x.SuperW,
                SuperPeddingLeft = x.SuperPeddingLeft,
                SuperPeddingTop = x.SuperPeddingTop,

                DS_Order = x.DS_Order,
                DS_Custom = x.DS_Custom,
                DSCK = x.DSCK,
                DSW = x.DSW,
                DSPeddingLeft = x.DSPeddingLeft,
                DSPeddingTop = x.DSPeddingTop,

                Tangent_Order = x.Tangent_Order,
                Tangent_Custom = x.Tangent_Custom,
                TangentCK = x.TangentCK,
                TangentW = x.TangentW,
                TangentPeddingLeft = x.TangentPeddingLeft,
                TangentPeddingTop = x.TangentPeddingTop,

                Chord_Order = x.Chord_Order,
                Chord_Custom = x.Chord_Custom,
                ChordCK = x.ChordCK,
                ChordW = x.ChordW,
                ChordPeddingLeft = x.ChordPeddingLeft,
                ChordPeddingTop = x.ChordPeddingTop,

                MO_Order = x.MO_Order,
                MO_Custom = x.MO_Custom,
                MOCK = x.MOCK,
                MOW = x.MOW,
                MOPeddingLeft = x.MOPeddingLeft,
                MOPeddingTop = x.MOPeddingTop,

                External_Order = x.External_Order,
                External_Custom = x.External_Custom,
                ExternalCK = x.ExternalCK,
                ExternalW = x.ExternalW,
                ExternalPeddingLeft = x.ExternalPeddingLeft,
                ExternalPeddingTop = x.ExternalPeddingTop,

                TDI_Order = x.TDI_Order,
                TDI_Custom = x.TDI_Custom,
                TDICK = x.TDICK,
                TDIW = x.TDIW,
                TDIPeddingLeft = x.TDIPeddingLeft,
                TDIPeddingTop = x.TDIPeddingTop,


                RDI_Custom = x.RDI_Custom,
                RDI_Order = x.RDI_Order,

                RDIPeddingLeft = x.RDIPeddingLeft,
                RDIPeddingTop = x.RDIPeddingTop,
                RDICK = x.RDICK,
                RDIW = x.RDIW,

                RDO_Order = x.RDO_Order,
                RDO_Custom = x.RDO_Custom,
                RDOCK = x.RDOCK,
                RDOW = x.RDOW,
                RDOPeddingLeft = x.RDOPeddingLeft,
                RDOPeddingTop = x.RDOPeddingTop,


                CD_Order = x.CD_Order,
                CD_Custom = x.CD_Custom,
                CDCK = x.CDCK,
                CDW = x.CDW,
                CDPeddingLeft = x.CDPeddingLeft,
                CDPeddingTop = x.CDPeddingTop,

                TDO_Order = x.TDO_Order,
                TDO_Custom = x.TDO_Custom,
                TDOCK = x.TDOCK,
                TDOW = x.TDOW,
                TDOPeddingLeft = x.TDOPeddingLeft,
                TDOPeddingTop = x.TDOPeddingTop
            }).FirstOrDefault();
            // Returns null when no row has this name for the current company. Returns the
            // populated view model otherwise.
            return gts;
        }



    }



}
