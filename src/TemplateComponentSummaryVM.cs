/*
 * Holds a template component's identity, library, template, photo and description; each of these
 * fields also appears in TemplateComponentVM.
 */
namespace GALBERIX
{
    public class TemplateComponentSummaryVM
    {
        public int ID { get; set; }
        public int CompanyId { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Library { get; set; }
        public string TemplateName { get; set; }
        public string Photo { get; set; }
        public string Description { get; set; }
    }
}
