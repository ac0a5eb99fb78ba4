/*
 * Plain data holder pairing a description text with a category and company id.
 */
namespace GALBERIX
{
    public class PointDescriptionVM
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
    }
}
