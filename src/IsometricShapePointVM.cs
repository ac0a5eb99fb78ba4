/*
 * Holds one indexed point of a shape, by point id and name, with an elevation adjustment.
 */
namespace GALBERIX
{
    public class IsometricShapePointVM
    {
        public int ID { get; set; }
        public int ShapeId { get; set; }
        public int PIndex { get; set; }
        public int PointId { get; set; }
        public string PointName { get; set; }
        public double EleAdj { get; set; }
    }
}
