/*
 * Carries just a point's id and name, for summary lists.
 */
namespace GALBERIX
{
    public class CogoPointSummaryVM
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
