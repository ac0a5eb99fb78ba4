/*
 * Describes a curb ramp template: owner company, image path, optional reference book and page,
 * applied-for text, and a cell library and cell name.
 */
namespace GALBERIX
{
    public class CurbRampTemplateVM
    {
        public int ID { get; set; }
        public int CompanyId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string ImagePath { get; set; }
        public int? ReferencebookId { get; set; }
        public string Page { get; set; }
        public string AppliedFor { get; set; }
        public string CellLibrary { get; set; }
        public string CellName { get; set; }
    }
}
