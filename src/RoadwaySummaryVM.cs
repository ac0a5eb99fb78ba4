/*
 * Roadway list entry holding only an id and a name.
 */
namespace GALBERIX
{
    public class RoadwaySummaryVM
    {
        public int Id { get; set; }
        public string RoadwayName { get; set; }
    }
}
