/*
 * Holds one check between two points: their ids, names and elevations, the distance between them,
 * and min, max and current values; only those last four may be null.
 */
namespace GALBERIX
{
    public class CRSCheckForSlopeVM
    {
        public int ID { get; set; }
        public int FirstPointId { get; set; }
        public string FirstPointName { get; set; }
        public double FirstEle { get; set; }
        public int SecondPointId { get; set; }
        public string SecondPointName { get; set; }
        public double SecondEle { get; set; }
        public double? Distance { get; set; }
        public double? MaxValue { get; set; }
        public double? MinValue { get; set; }
        public double? CurrentValue { get; set; }
        public bool Selected { get; set; }
    }
}
