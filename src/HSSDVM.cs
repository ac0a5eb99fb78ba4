/*
 * Extends the summary row with the inputs behind it: alignment, profile and curve, speed, eye and
 * object heights, lane radius, grade, traffic-flow flag, notes and sign-off fields.
 */
namespace GALBERIX
{
    public class HSSDVM : HSSDSummaryVM
    {
        public int RoadwayId { get; set; }
        public int AlignmentId { get; set; }
        public string AlignmentName { get; set; }
        public int ProfileId { get; set; }
        public string ProfileName { get; set; }
        public string CurveID { get; set; }
        public double CurveRadius { get; set; }
        public int DesignSpeed { get; set; }
        public double EyeHeight { get; set; }
        public double ObjectHeight { get; set; }
        public double LaneCLRadius { get; set; }
        public double ProfileGrade { get; set; }
        public bool FollowTrafficFlow { get; set; }
        public string Note { get; set; }
        public string Legend { get; set; }
        public string Designer { get; set; }
        /// <summary>
        /// Sign-off dates are strings here, unlike the DateTime stage dates of CriteriaInRoadwayVM.
        /// </summary>
        public string DesignDate { get; set; }
        public string Checker { get; set; }
        public string CheckDate { get; set; }
        public string Verifier { get; set; }
        public string VeriferDate { get; set; }
    }
}
