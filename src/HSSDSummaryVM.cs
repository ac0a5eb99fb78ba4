/*
 * Summarizes one check on a roadway: station and offset as text, the obstruction, HSO and HSSD
 * provided and required values, a Meet flag, and a plan point with its drawing file.
 */
namespace GALBERIX
{
    public class HSSDSummaryVM
    {
        public int Id { get; set; }
        public string RoadwayName { get; set; }
        public string Station { get; set; }
        public string Offset { get; set; }
        public string Obstruction { get; set; }
        public double HSOProvided { get; set; }
        public double? HSORequired { get; set; }
        public double? HSSDProvided { get; set; }
        public double? HSSDRequired { get; set; }
        public bool Meet { get; set; }
        public double PX { get; set; }
        public double PY { get; set; }
        public string DgnFile { get; set; }
    }
}
