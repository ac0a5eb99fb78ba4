/*
 * Describes a pothole item with its level, color, style and weight, and its utility type and
 * proposed-or-existing codes.
 */
namespace GALBERIX
{
    public class PotholeItemVM
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Level { get; set; }
        public int Color { get; set; }
        public string Style { get; set; }
        public int Weight { get; set; }
        public int PotentialConflictUtilityType { get; set; }
        public int ProposedOrExisting { get; set; }
        public string Note { get; set; }
    }
}
