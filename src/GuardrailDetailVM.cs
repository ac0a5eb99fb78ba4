/*
 * Holds the full set of values for one guardrail as plain auto-properties with no logic. It
 * extends the summary type, so the summary fields, such as id, begin point, most-right point,
 * stations, status and total length, sit alongside the detail fields here. No property checks or
 * updates another, so paired values can disagree if only one of them is set.
 */
namespace GALBERIX
{
    using System;

    public class GuardrailDetailVM : GuardrailSummaryVM
    {
        public DateTime CreateDate { get; set; }
        public DateTime UpdateDate { get; set; }
        /// <summary>
        /// Nullable, so an unset approval is null. The create and update dates are not nullable and
        /// hold DateTime.MinValue until assigned.
        /// </summary>
        public Nullable<DateTime> ApproveDate { get; set; }
        public int GuardrailSystem { get; set; }
        public int BarrierType { get; set; }
        public double UnitLength { get; set; }
        public bool LengthbyUnit { get; set; }
        /// <summary>
        /// Offsets are kept as strings, unlike the numeric lengths, so any arithmetic on them needs
        /// parsing first.
        /// </summary>
        public string BeginOffset { get; set; }
        public string EndOffset { get; set; }
        public int ADT { get; set; }
        public int DesignSpeed { get; set; }
        /// <summary>
        /// The id and name of an alignment are stored independently, and setting one leaves the
        /// other unchanged.
        /// </summary>
        public int MainAlignmentId { get; set; }
        public string MainAlignmentName { get; set; }
        public string EdgeOfTravelWayName { get; set; }
        public int EdgeOfTravelWayId { get; set; }
        public double RunoutLength { get; set; }
        public double ClearZone { get; set; }
        public int ObstacleTypeId { get; set; }
        /// <summary>
        /// Each point is split into separate X and Y doubles that must be set together to describe
        /// one location.
        /// </summary>
        public double MostLeftPointX { get; set; }
        public double MostLeftPointY { get; set; }
        public double GuardrailEndPointX { get; set; }
        public double GuardrailEndPointY { get; set; }
        public bool PointinBarrierLine { get; set; }
        public double TransitPointX { get; set; }
        public double TransitPointY { get; set; }
        public double TravelEndPointX { get; set; }
        public double TravelEndPointY { get; set; }
        public double LateralExtent { get; set; }
        public double L2 { get; set; }
        public bool BarrierbeyondShyLine { get; set; }
        public double Ls { get; set; }
        public bool InstallationType { get; set; }
        /// <summary>
        /// Kept as a string even though the lengths around it are doubles.
        /// </summary>
        public string FlareRate { get; set; }
        public double TangentLength { get; set; }
        public int UpstreamDeviceType { get; set; }
        /// <summary>
        /// A missing upstream or downstream system is null, while the device-type ints beside them
        /// default to 0.
        /// </summary>
        public Nullable<int> UpstreamSystem { get; set; }
        public string UpstreamSystemName { get; set; }
        public int DownStreamDeviceType { get; set; }
        public Nullable<int> DownstreamSystem { get; set; }
        public string DownstreamSystemName { get; set; }
        public double LateralOffset { get; set; }
        public int TotalPiece { get; set; }
        public string Tracking { get; set; }
        public string LegendPath { get; set; }
    
    }
}
