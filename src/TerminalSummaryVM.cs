/*
 * Plain data holder with id, name, designator, description and an integer system type, and no
 * logic.
 */
namespace GALBERIX
{
    public class TerminalSummaryVM
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Designator { get; set; }
        public string Description { get; set; }
        public int SystemType { get; set; }
    }
}
