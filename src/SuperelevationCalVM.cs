/*
 * Row of superelevation calculation output in which every column is a string, so values arrive
 * already formatted. The columns run from Item, Direction, CDS, Radius and CES, through the runoff
 * and transition lengths, then the begin stations, PCSta, the FULL range and PTSta, to the end
 * stations, a note and Included kept as text.
 */
namespace GALBERIX
{
    public class SuperelevationCalVM
    {
        public string Item { get; set; }
        public string Direction { get; set; }
        public string CDS { get; set; }
        public string Radius { get; set; }
        public string CES { get; set; }
        public string RunoffLength { get; set; }
        public string CLR { get; set; }
        public string TotoalRunoffLength { get; set; }
        public string TransitionOnTangent { get; set; }
        public string TransitionOnCurve { get; set; }
        public string e2Lr { get; set; }
        public string NCStaBegin { get; set; }
        public string Sta0Begin { get; set; }
        public string RCStaBegin { get; set; }
        public string PCSta { get; set; }
        public string FULLBegin { get; set; }
        public string FULLEnd { get; set; }
        public string PTSta { get; set; }
        public string RCStaEnd { get; set; }
        public string Sta0End { get; set; }
        public string NCStaEnd { get; set; }
        public string Note { get; set; }
        public string Included { get; set; }
    }
}
