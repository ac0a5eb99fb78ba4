/*
 * Holds a ramp's list entry: id, name, optional LocX/LocY and DgnFile.
 */
namespace GALBERIX
{
    public class RampSummaryVM
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public double? LocX { get; set; }
        public double? LocY { get; set; }
        public string DgnFile { get; set; }
    }
}
