/*
 * List entry for a crossing: road name, station and MeetStr as text, VC length with its minimum,
 * point PX/PY, and DgnFile.
 */
namespace GALBERIX
{
    public class SSDCrossingSummaryVM
    {
        public int ID { get; set; }
        public string RoadName { get; set; }
        public string Station { get; set; }
        public string MeetStr { get; set; }
        public double VCLength { get; set; }
        public double MinVCLength { get; set; }
        public double PX { get; set; }
        public double PY { get; set; }
        public string DgnFile { get; set; }
    }
}
