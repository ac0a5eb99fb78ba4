/*
 * Links one template to one typical section by their IDs, with the template's name, library and a
 * note.
 */
namespace GALBERIX
{
    public class TemplateInTypicalSectionVM
    {
        public int ID { get; set; }
        public int TemplateID { get; set; }
        public int TypicalSectionID { get; set; }
        public string Name { get; set; }
        public string Library { get; set; }
        public string TemplateName { get; set; }
        public string Note { get; set; }
    }
}
