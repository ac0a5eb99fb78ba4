/*
 * Declares plain data classes made only of auto-implemented properties, with no behavior,
 * validation or shared state; InterchangeVM extends InterchangeSummaryVM, so a detail object can
 * be passed wherever the summary type is expected, while the ramp-point and critical-point classes
 * stand alone.
 */
namespace GALBERIX
{
    public class RampPointSummaryVM
    {
        public int Id { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Nullable, so either break value or the profile break can be unset; readers must check
        /// HasValue rather than assume zero.
        /// </summary>
        public double? XSBreakMG { get; set; }
        public double? XSBreakRG { get; set; }
        public double? ProfileBreak { get; set; }
        /// <summary>
        /// Stored as assigned; nothing here derives it from the break values.
        /// </summary>
        public bool MeetCriteria { get; set; }
        public string Comment { get; set; }
        public bool IsForGradeBreakPoint { get; set; }
    }
    public class InterchangeSummaryVM
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string DgnFile { get; set; }
        public double PX { get; set; }
        public double PY { get; set; }
    }

    /// <summary>
    /// Inherits ID, Name, DgnFile, PX and PY, so those are not repeated below.
    /// </summary>
    public class InterchangeVM : InterchangeSummaryVM
    {
        public int ProjectId { get; set; }
        public string Type { get; set; }
        public string BridgeId { get; set; }
        public string OverRoadName { get; set; }
        public int OverRoadId { get; set; }
        public string OverRoadAlignmentName { get; set; }
        /// <summary>
        /// Alignment and profile ids are nullable, while the road ids are plain ints that read as 0
        /// when never set.
        /// </summary>
        public int? OverRoadAlignmentId { get; set; }
        public string OverRoadProfileName { get; set; }
        public int? OverRoadProfileId { get; set; }
        public string UnderRoadName { get; set; }
        public int UnderRoadId { get; set; }
        public string UnderRoadAlignmentName { get; set; }
        public int? UnderRoadAlignmentId { get; set; }
        public string UnderRoadProfileName { get; set; }
        public int? UnderRoadProfileId { get; set; }
        /// <summary>
        /// These depths are plain doubles defaulting to 0; this class neither sums them nor
        /// compares them with MinClearance.
        /// </summary>
        public double DeckDepth { get; set; }
        public double StraddleDepth { get; set; }
        public double GirderDepth { get; set; }
        public double BearingDepth { get; set; }
        public double PierCapDepth { get; set; }
        public double ToleranceDepth { get; set; }
        public double MinClearance { get; set; }
        public string Description { get; set; }
        public string Comment { get; set; }
        public string Designer { get; set; }
        /// <summary>
        /// Dates are kept as strings, so no format is enforced or parsed here.
        /// </summary>
        public string DesignDate { get; set; }
        public string Checker { get; set; }
        public string CheckDate { get; set; }
        public string Verifier { get; set; }
        public string VeriferDate { get; set; }
        public bool Locked { get; set; }
        public string Locker { get; set; }
        public string LockDate { get; set; }
        public string PhotoPath { get; set; }

    }


    public class CriticalPointSummaryVM
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public double PX { get; set; }
        public double PY { get; set; }
        /// <summary>
        /// Non-nullable, so an unset clearance reads as 0 rather than as missing.
        /// </summary>
        public double VerticalClearance { get; set; }
        public bool MeetCriteria { get; set; }
        public string Comment { get; set; }
    }
}
