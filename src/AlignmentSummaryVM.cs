/*
 * Carries an alignment's list fields; AlignmentMethod and Purpose stay integer codes, with no
 * names resolved here.
 */
namespace GALBERIX
{
    public class AlignmentSummaryVM
    {
        public int AlignmentID { get; set; }
        public string AlignmentName { get; set; }
        public string Description { get; set; }
        public int AlignmentMethod { get; set; }
        public int Purpose { get; set; }
        public string TextFile { get; set; }
    }
}
