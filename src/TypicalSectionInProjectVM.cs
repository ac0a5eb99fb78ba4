/*
 * Links a typical section to a project by their IDs, and carries the section's name, cell library,
 * cell, photo and note.
 */
namespace GALBERIX
{
    public class TypicalSectionInProjectVM
    {
        public int ID { get; set; }
        public int ProjectID { get; set; }
        public int TypicalSectionID { get; set; }
        public string TypicalSectionName { get; set; }
        public string CellLibrary { get; set; }
        public string CellName { get; set; }
        public string Photo { get; set; }
        public string Note { get; set; }
    }
}
