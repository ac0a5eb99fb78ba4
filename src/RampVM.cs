/*
 * Extends the ramp summary with full detail: mainline and ramp ids and names, each with an
 * alignment and profile, two maximum break values, a coplanar flag, text fields, lock state, and
 * designer, checker and verifier names. Lock and sign-off dates are plain strings, so nothing here
 * parses or checks them.
 */
namespace GALBERIX
{
    public class RampVM : RampSummaryVM
    {
        public string RampType { get; set; }
        public int MainlineId { get; set; }
        public string MainlineName { get; set; }
        /// <summary>
        /// Alignment and profile ids are nullable while MainlineId and RampId are not, so these
        /// links can be absent.
        /// </summary>
        public int? MainlineAlgId { get; set; }
        public string MainlineAlgName { get; set; }
        public int? MainlineProfileId { get; set; }
        public string MainlineProfileName { get; set; }
        public int RampId { get; set; }
        public string RampName { get; set; }
        public int? RampAlgId { get; set; }
        public string RampAlgName { get; set; }
        public int? RampProfileId { get; set; }
        public string RampProfileName { get; set; }
        public double MaxGradeBreakforMainlineandRamp { get; set; }
        public double MaxXSBreakforShoulderandLane { get; set; }
        public bool IsCoplaner { get; set; }
        public string Description { get; set; }
        public string Comment { get; set; }
        public string PhotoPath { get; set; }
        public bool Locked { get; set; }
        public string Locker { get; set; }
        public string LockDate { get; set; }
        public string Designer { get; set; }
        public string DesignDate { get; set; }
        public string Checker { get; set; }
        public string CheckDate { get; set; }
        public string Verifier { get; set; }
        public string VeriferDate { get; set; }
    }
}
