/*
 * Summarizes one named point with optional coordinates, a Min_AR to Max_AR range with an interval,
 * and a current value; nullable doubles keep a missing value apart from zero.
 */
namespace GALBERIX
{
    public class CRPointSummaryVM
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public double? PX { get; set; }
        public double? PY { get; set; }
        public double? PZ { get; set; }
        public double? Min_AR { get; set; }
        public double? Max_AR { get; set; }
        public double? Interval { get; set; }
        public double? CurrentValue_AR { get; set; }
        public bool Selected { get; set; }
        public bool ValueRangeSet { get; set; }
        public int RefPoint { get; set; }
    }
}
