/*
 * Holds one item of a parameter with a unit type and a numeric min and max range.
 */
namespace GALBERIX
{
    public class ParameterItemVM
    {
        public int ID { get; set; }
        public int ParameterID { get; set; }
        public string Item { get; set; }
        public int UnitType { get; set; }
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
    }
}
