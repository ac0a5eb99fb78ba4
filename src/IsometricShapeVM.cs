/*
 * Carries one shape of a curb ramp with its type id and name and its fill color and mode.
 */
namespace GALBERIX
{
    public class IsometricShapeVM
    {
        public int ID { get; set; }
        public int CurbRampId { get; set; }
        public string Description { get; set; }
        public int TypeID { get; set; }
        public string ShapeType { get; set; }
        public int FillColor { get; set; }
        public bool FillMode { get; set; }
    }
}
