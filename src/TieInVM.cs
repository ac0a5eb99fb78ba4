/*
 * Adds the full design data of a tie-in to the summary fields: roadway and alignment IDs, design
 * speed, direction, lane width and count, existing and proposed slopes, relative gradient, lane
 * adjustment factor and calculated transition length, plus note, legend and sign-off.
 */
namespace GALBERIX
{
    public class TieInVM : TieInSummaryVM
    {
        public int RoadwayId { get; set; }
        public int AlignmentId { get; set; }
        public string AlignmentName { get; set; }
        public int DesignSpeed { get; set; }
        public bool DirectionIn { get; set; }
        public double LaneWidth { get; set; }
        public int NumberofLane { get; set; }
        public double ExistingTieInSlope { get; set; }
        public double ProposedTieInSlope { get; set; }
        public double RelativeGradient { get; set; }
        public double LaneAdjustmentFactor { get; set; }
        public double CalTransitionLength { get; set; }
        public string Note { get; set; }
        public string Legend { get; set; }
        public string Designer { get; set; }
        /// <summary>
        /// Design and check dates are held as text, not DateTime.
        /// </summary>
        public string DesignDate { get; set; }
        public string Checker { get; set; }
        public string CheckDate { get; set; }
    }
}
