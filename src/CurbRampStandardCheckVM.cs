/*
 * Holds one standard between two points of a template or ramp, with min, max and current values;
 * these doubles are not nullable, so unset ones read as 0.
 */
namespace GALBERIX
{
    public class CurbRampStandardCheckVM
    {
        public int ID { get; set; }
        public int TemplateOrCurbRampID { get; set; }
        public int StandardType { get; set; }
        public int FirstPointId { get; set; }
        public string FirstPointName { get; set; }
        public int SecondPointId { get; set; }
        public string SecondPointName { get; set; }
        public double MaxValue { get; set; }
        public double MinValue { get; set; }
        public double CurrentValue { get; set; }
        public string Note { get; set; }
    }
}
