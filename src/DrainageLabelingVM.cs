/*
 * Pairs a drainage item with a level, group name, cell library and cell name, plus a note.
 */
namespace GALBERIX
{
    public class DrainageLabelingVM
    {
        public int ID { get; set; }
        public string Item { get; set; }
        public string Level { get; set; }
        public string GroupName { get; set; }
        public string CellLibrary { get; set; }
        public string CellName { get; set; }
        public string Note { get; set; }
    }
}
