/*
 * Extends RoadwaySummaryVM with per-project roadway settings: traffic figures, drawing options,
 * CAD file placements and many design limits. Every member is an auto-property with no logic, so
 * values are stored exactly as assigned and no field is tied to another. Unset value-type members
 * read as zero, and unset strings and nullable members read as null.
 */
namespace GALBERIX
{
    public class RoadwayInProjectVM : GALBERIX.RoadwaySummaryVM
    {
        /// <summary>
        /// Non-nullable, so an unset project reads as 0, the same as a real ID of zero.
        /// </summary>
        public int ProjectId { get; set; }
        /// <summary>
        /// Nullable unlike ProjectId, so a roadway can have no alignment; DefaultAlignmentName is a
        /// separate string not kept in step with it.
        /// </summary>
        public int? AlignmentID { get; set; }
        public string DefaultAlignmentName { get; set; }
        public string DefaultProfileName { get; set; }
        public int? ProfileID { get; set; }
        public string Category { get; set; }
        public string FunctionClass { get; set; }
        /// <summary>
        /// Year and AADT pairs are plain ints; nothing requires DesignYear to follow CurrentYear or
        /// counts to be non-negative.
        /// </summary>
        public int CurrentYear { get; set; }
        public int CurrentAADT { get; set; }
        public int DesignYear { get; set; }
        public int DesignAADT { get; set; }
        public string DesignVehicle { get; set; }
        public string PavementType { get; set; }
        public string Terrian { get; set; }
        /// <summary>
        /// Held as a string, so a value such as "12" or "12%" passes through unparsed; any numeric
        /// use must parse it first.
        /// </summary>
        public string TruckPercentage { get; set; }
        public int PostSpeed { get; set; }
        public int DesignSpeed { get; set; }
        public string Comments { get; set; }
        public string Preferencefile { get; set; }
        /// <summary>
        /// Plan, profile and XS option strings are free text whose format is set only by whatever
        /// reads them.
        /// </summary>
        public string planScale { get; set; }
        public string PlanAnnotation { get; set; }
        public string PlanContours { get; set; }
        public string PlanStation { get; set; }
        public string PlanNote { get; set; }
        public string ProfileScale { get; set; }
        public string ProfileName { get; set; }
        public string ProfileNote { get; set; }
        public string XSScale { get; set; }
        public string XSCreate { get; set; }
        public string XSAnnotation { get; set; }
        public string XSVolume { get; set; }
        public string XSNote { get; set; }
        public string CADFile { get; set; }
        /// <summary>
        /// Each of the three CAD file strings has its own centre pair; an unset centre reads as
        /// 0.0, indistinguishable from a real origin.
        /// </summary>
        public double CenterX { get; set; }
        public double CenterY { get; set; }
        public string ProfileCADFile { get; set; }
        public double ProfileCenterX { get; set; }
        public double ProfileCenterY { get; set; }
        public string XSCADFile { get; set; }
        public double XSCenterX { get; set; }
        public double XSCenterY { get; set; }
        /// <summary>
        /// Defaults to 0, while LaneWidths below is nullable and holds one value, not one per lane.
        /// </summary>
        public int TotalLane { get; set; }
        /// <summary>
        /// From here on nullable doubles keep an unset limit null, so a missing limit and a zero
        /// limit stay distinct.
        /// </summary>
        public double? MinimumRadius { get; set; }
        public double? Superelevation { get; set; }
        public double? MinimumRadiusWithoutSuperelevation { get; set; }
        public double? HorizontalMaximumAlgebraicDifference { get; set; }
        public double? MaximumGradient { get; set; }
        public double? MinimumGradient { get; set; }
        public double? MinimumKValueofCrest { get; set; }
        public double? MinimumKValueofSag { get; set; }
        public double? VerticalMaxAlgebraicDifference { get; set; }
        public double? VerticalClearanceRoadway { get; set; }
        public double? VerticalClearanceRailroadUnderpass { get; set; }
        public double? VerticalClearanceRailroadOverpass { get; set; }
        public double? LaneWidths { get; set; }
        public string InsideShoulderType { get; set; }
        public double? InsideShoulderWidth { get; set; }
        public string OutsideShoulderType { get; set; }
        public double? OutsideShoulderWidth { get; set; }
        public double? NormalCrossSlope { get; set; }
        public double? ClearZoneWidth { get; set; }
        public string SideSlopeWithinClearZone { get; set; }
        public string SideSlopeOutsideClearZone { get; set; }
        public double? CurbandBarrierOffset { get; set; }
        public double? SidewalkWidth { get; set; }
        public string CurbandGutterType { get; set; }
        public double? CurbandGutterWidth { get; set; }
        public double? BorderWidth { get; set; }
        public double? ParkStripWidth { get; set; }
        public double? SurfaceDepth { get; set; }
        public double? BaseDepth { get; set; }
        public double? SubbaseDepth { get; set; }
        public double? SubgradeDepth { get; set; }
        public double? CornerRadiiDesignValue { get; set; }
        public double? DrivewayCornerRadiiatResidentialArea { get; set; }
        public double? DrivewayCornerRadiiatCommericalArea { get; set; }
        public double? DrivewayMaximumChangeinGradeinResidentialArea { get; set; }
        public double? DrivewayMaximumChangeinGradeinCommericalArea { get; set; }
        public double? DrivewayMaximumGradeinResidentialArea { get; set; }
        public double? DrivewayMaximumGradeinCommericalArea { get; set; }
        /// <summary>
        /// Taper rates and RoadLimit are strings, so no numeric form is enforced on them.
        /// </summary>
        public string MergeTaperRate { get; set; }
        public string ShiftTaperRate { get; set; }
        public string RoadLimit { get; set; }
    }
}
