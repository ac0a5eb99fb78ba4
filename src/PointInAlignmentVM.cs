/*
 * Places a point on an alignment by station, offset and direction text, with an angle and two 3D
 * points for a structure and a sign.
 */
namespace GALBERIX
{
    public class PointInAlignmentVM
    {
        public string Station { get; set; }
        public string Offset { get; set; }
        public string Direction { get; set; }
        public double StructureAngle { get; set; }
        public double X_Structure { get; set; }
        public double Y_Structure { get; set; }
        public double Z_Structure { get; set; }
        public double X_Sign { get; set; }
        public double Y_Sign { get; set; }
        public double Z_Sign { get; set; }
    }
}
