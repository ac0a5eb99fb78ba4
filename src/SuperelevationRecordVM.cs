/*
 * One indexed Station on an alignment with its LXS and RXS values.
 */
namespace GALBERIX
{
    public class SuperelevationRecordVM
    {
        public int AlignmentID { get; set; }
        public int Index { get; set; }
        public double Station { get; set; }
        public double LXS { get; set; }
        public double RXS { get; set; }
    }
}
