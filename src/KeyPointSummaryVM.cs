/*
 * Carries just a key point's id and name, for summary lists.
 */
namespace GALBERIX
{
    public class KeyPointSummaryVM
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
