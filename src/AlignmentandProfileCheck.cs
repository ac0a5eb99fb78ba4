/*
 * Holds one check result row; station, threshold and current value are all kept as display text,
 * not numbers.
 */
namespace GALBERIX
{
    public class AlignmentandProfileCheck
    {
        public string AlignmentName { get; set; }
        public string ProfileName { get; set; }
        public string Station { get; set; }
        public string Criteria { get; set; }
        public string ThresholdValue { get; set; }
        public string CurrentValue { get; set; }
    }
}
