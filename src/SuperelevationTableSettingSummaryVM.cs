/*
 * List entry for a table setting: ID, Name and Description.
 */
namespace GALBERIX
{
    public class SuperelevationTableSettingSummaryVM
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
