/*
 * Carries the ids and names of one alignment and one profile, with an IsAlignment flag.
 */
namespace GALBERIX
{
    public class AlignmentandProfileCheckSummary
    {
        public int AlignmentID { get; set; }
        public string AlignmentName { get; set; }
        public bool IsAlignment { get; set; }
        public int ProfileID { get; set; }
        public string ProfileName { get; set; }
    }
}
