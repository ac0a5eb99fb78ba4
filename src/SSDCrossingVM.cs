/*
 * Adds to the crossing summary the roadway, alignment and profile ids and names, crossing and
 * vehicle types, design speed, two flags, eye and object heights, sight distance, vertical
 * clearance, grades, a note, a legend and sign-offs.
 */
namespace GALBERIX
{
    public class SSDCrossingVM : SSDCrossingSummaryVM
    {
        public int RoadwayId { get; set; }
        public int AlignmentId { get; set; }
        public string AlignmentName { get; set; }
        public int ProfileId { get; set; }
        public string ProfileName { get; set; }
        /// <summary>
        /// CrossingType and DesignVehicleType are integer codes, and their text travels separately
        /// in CrossingTypeName and DesignVehicle. Nothing here keeps each pair in step.
        /// </summary>
        public int CrossingType { get; set; }
        public string CrossingTypeName { get; set; }
        public int DesignSpeed { get; set; }
        public int DesignVehicleType { get; set; }
        public string DesignVehicle { get; set; }
        public bool IsFollowTraffic { get; set; }
        public bool IsMeet { get; set; }
        public double EyeHeight { get; set; }
        public double ObjectHeight { get; set; }
        public double SightDistance { get; set; }
        public double VerticalClearance { get; set; }
        public double EntranceGrade { get; set; }
        public double ExitGrade { get; set; }
        /// <summary>
        /// GradeDiff is stored as given; this class does not derive it from EntranceGrade and
        /// ExitGrade.
        /// </summary>
        public double GradeDiff { get; set; }
        public string Note { get; set; }
        public string Legend { get; set; }
        public string Designer { get; set; }
        public string DesignDate { get; set; }
        public string Checker { get; set; }
        public string CheckDate { get; set; }
        public string Verifier { get; set; }
        public string VeriferDate { get; set; }
    }
}
