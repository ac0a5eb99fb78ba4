/*
 * Carries one typical section: its company, agency, category and group, the cell library and cell
 * that draw it, a photo, and its pavement and median type.
 */
namespace GALBERIX
{
    public class TypicalSectionVM
    {
        public int ID { get; set; }
        public int CompanyId { get; set; }
        public string Agency { get; set; }
        public string Category { get; set; }
        public string Group { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string CellLibrary { get; set; }
        public string CellName { get; set; }
        public string Photo { get; set; }
        /// <summary>
        /// Width, thickness and slope are held as text, not numbers.
        /// </summary>
        public string Width { get; set; }
        public string Thickness { get; set; }
        public string Slope { get; set; }
        public string PavementType { get; set; }
        public string MedianType { get; set; }
    }
}
