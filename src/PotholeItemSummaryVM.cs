/*
 * Carries just a pothole item's id, name and note.
 */
namespace GALBERIX
{
    public class PotholeItemSummaryVM
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
    }
}
