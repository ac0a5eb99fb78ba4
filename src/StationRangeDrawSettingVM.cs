/*
 * Plain view-model containers for drawing settings: every class here holds private fields exposed
 * through get/set properties, with no validation or logic. StationRangeDrawSettingVM groups a list
 * of StationRangeDrawVM items, a cell library and cell name, and a TypicalSectionSettingVM, so a
 * caller fills one object and passes it on as a unit.
 */
using System.Collections.Generic;

namespace GALBERIX
{
    public class StationRangeDrawSettingVM
    {
        /// <summary>
        /// Stores the list reference passed to the setter, not a copy, and stays null until
        /// assigned, so readers must check for null.
        /// </summary>
        private List<StationRangeDrawVM> _drawContents;
        private string _cellLibrary;
        private string _cellName;
        /// <summary>
        /// Starts null; the settings object is held by reference, so changes made through any
        /// holder of it show up here too.
        /// </summary>
        private TypicalSectionSettingVM _setting;

        public List<StationRangeDrawVM> DrawContents { get => _drawContents; set => _drawContents = value; }
        public string CellLibrary { get => _cellLibrary; set => _cellLibrary = value; }
        public string CellName { get => _cellName; set => _cellName = value; }
        public TypicalSectionSettingVM Setting { get => _setting; set => _setting = value; }
    }

    public class TypicalSectionSettingVM : TypicalSectionSettingSummaryVM
    {
        private int _companyId;

        /// <summary>
        /// These four fields back the Corridor properties below, so the field names and the public
        /// names differ; search for Corridor when tracing where they are used.
        /// </summary>
        private string _carriageLevel;
        private int _carriageColor;
        private int _carriageWeight;
        private string _carriageTextStyle;

        private string _stationRangeLevel;
        private int _stationRangeColor;
        private int _stationRangeWeight;
        private string _stationRangeTextStyle;

        private int _scaleX;
        private int _scaleY;
        private int _scaleZ;

        private double _offsetCellandSR;
        private double _offsetSRandCorridor;
        private double _offsetCellandCell;

        public int CompanyId { get => _companyId; set => _companyId = value; }
        public string CorridorLevel { get => _carriageLevel; set => _carriageLevel = value; }
        public int CorridorColor { get => _carriageColor; set => _carriageColor = value; }
        public int CorridorWeight { get => _carriageWeight; set => _carriageWeight = value; }
        public string CorridorTextStyle { get => _carriageTextStyle; set => _carriageTextStyle = value; }
        public string StationRangeLevel { get => _stationRangeLevel; set => _stationRangeLevel = value; }
        public int StationRangeColor { get => _stationRangeColor; set => _stationRangeColor = value; }
        public int StationRangeWeight { get => _stationRangeWeight; set => _stationRangeWeight = value; }
        public string StationRangeTextStyle { get => _stationRangeTextStyle; set => _stationRangeTextStyle = value; }
        public int ScaleX { get => _scaleX; set => _scaleX = value; }
        public int ScaleY { get => _scaleY; set => _scaleY = value; }
        public int ScaleZ { get => _scaleZ; set => _scaleZ = value; }
        public double OffsetCellandSR { get => _offsetCellandSR; set => _offsetCellandSR = value; }
        public double OffsetSRandCorridor { get => _offsetSRandCorridor; set => _offsetSRandCorridor = value; }
        public double OffsetCellandCell { get => _offsetCellandCell; set => _offsetCellandCell = value; }
    }

    public class SharpPointVM
    {
        /// <summary>
        /// Both bounds default to 0.0 and are set independently; nothing here keeps minP at or
        /// below maxP, so callers decide the order.
        /// </summary>
        private double _minP;
        private double _maxP;

        public double minP { get => _minP; set => _minP = value; }
        public double maxP { get => _maxP; set => _maxP = value; }
    }

    public class LimitRangeVM
    {
        /// <summary>
        /// Four independent values, one for each Left/Right and In/Out pair; each defaults to 0.0
        /// and no relation among them is checked here.
        /// </summary>
        private double _left_Out;
        private double _left_In;
        private double _right_Out;
        private double _right_In;

        public double Left_Out { get => _left_Out; set => _left_Out = value; }
        public double Left_In { get => _left_In; set => _left_In = value; }
        public double Right_Out { get => _right_Out; set => _right_Out = value; }
        public double Right_In { get => _right_In; set => _right_In = value; }
    }
}
