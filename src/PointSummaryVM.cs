/*
 * A named point; GetPointsInfFromCell and GetPointsInfFromText fill it from element origins.
 */
namespace GALBERIX
{
    public class PointSummaryVM
    {
        public string PointName { get; set; }
        public double? PX { get; set; }
        public double? PY { get; set; }
        public double? PZ { get; set; }
    }
}
