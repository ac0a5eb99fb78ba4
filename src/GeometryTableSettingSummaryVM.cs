/*
 * Carries just the id and name of a geometry table setting.
 */
namespace GALBERIX
{
    public class GeometryTableSettingSummaryVM
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
