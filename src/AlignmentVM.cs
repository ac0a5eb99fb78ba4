/*
 * Carries a full alignment record: its project, naming, source text file, element link, model and
 * files, direction and first station.
 */
namespace GALBERIX
{
    public class AlignmentVM
    {
        public int Id { get; set; }
        public int ProjectId { get; set; }
        public string ProjectName { get; set; }
        public string AlignmentName { get; set; }
        public string Description { get; set; }
        public int AlignmentMethod { get; set; }
        public int Purpose { get; set; }
        public string TextFile { get; set; }
        /// <summary>
        /// Held as text; PublicFunction.GetAlgElementById parses such an id as a long and returns
        /// null when that fails.
        /// </summary>
        public string ElementId { get; set; }
        public string CurrentFile { get; set; }
        public string ParentFile { get; set; }
        public string ModelName { get; set; }
        public bool? Inverted { get; set; }
        public string FirstPointStation { get; set; }
    }
}
