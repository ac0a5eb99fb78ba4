/*
 * Summarizes one check with a type name, a MeetStr result text, a plan point PAX, PAY, the
 * obstruction and its drawing file.
 */
namespace GALBERIX
{
    public class ISDSummaryVM
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string MeetStr { get; set; }
        public double PAX { get; set; }
        public double PAY { get; set; }
        public string Obstruction { get; set; }
        public string DgnFile { get; set; }
    }
}
