/*
 * Holds the tie-in fields shown in lists: roadway, station, offset, transition data, plan point
 * PX/PY and DGN file; TieInVM extends it.
 */
namespace GALBERIX
{
    public class TieInSummaryVM
    {
        public int Id { get; set; }
        public string RoadwayName { get; set; }
        public string Station { get; set; }
        public string Offset { get; set; }
        public string TransitionStation { get; set; }
        public double FinalTransitionLength { get; set; }
        public double PX { get; set; }
        public double PY { get; set; }
        public string DgnFile { get; set; }
    }
}
