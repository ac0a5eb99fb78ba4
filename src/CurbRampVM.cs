/*
 * Carries one curb ramp; OpenCurbRampAutoRun picks it by Name, trimmed and case-sensitive, from
 * the project's list and passes on its ID.
 */
namespace GALBERIX
{
    public class CurbRampVM
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string DesignFile { get; set; }
        public int ProjectId { get; set; }
        public string ProjectName { get; set; }
        public int? CurbRampTemplateId { get; set; }
        public int UserID { get; set; }
        public bool Lock { get; set; }
    }
}
