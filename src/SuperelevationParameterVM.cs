/*
 * Settings for one alignment: BS and ES as text, each with left and right cross-slope values, plus
 * Maxe, DS, Ratio and RotLane. RoadType, RotationDirection and SuperelevationType are stored as
 * integer codes.
 */
namespace GALBERIX
{
    public class SuperelevationParameterVM
    {
        public int AlignmentID { get; set; }
        public string AlignmentName { get; set; }
        public string BS { get; set; }
        public double BSLXS { get; set; }
        public double BSRXS { get; set; }
        public string ES { get; set; }
        public double ESLXS { get; set; }
        public double ESRXS { get; set; }
        public double Maxe { get; set; }
        public int DS { get; set; }
        public double Ratio { get; set; }
        public double RotLane { get; set; }
        public int RoadType { get; set; }
        public int RotationDirection { get; set; }
        public int SuperelevationType { get; set; }
    }
}
