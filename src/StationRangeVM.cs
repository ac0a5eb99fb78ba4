/*
 * One station range row: its Index, corridor and alignment names, begin and end stations as text,
 * a note, and the linked typical section by id and name.
 */
namespace GALBERIX
{
    public class StationRangeVM
    {
        public int ID { get; set; }
        public int Index { get; set; }
        public string Corridor { get; set; }
        public string Alignment { get; set; }
        public string BeginStation { get; set; }
        public string EndStation { get; set; }
        public string Note { get; set; }
        public int TypicalSectionInProjectId { get; set; }
        public string TypicalSection { get; set; }
    }
}
