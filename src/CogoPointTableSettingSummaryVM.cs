/*
 * Carries the id, name and description of one table setting.
 */
namespace GALBERIX
{
    public class CogoPointTableSettingSummaryVM
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
