/*
 * Carries all fields of one template component: its company, its agency, category and group, its
 * drawing symbology (level, line color, style and weight), its geometry (points, point control,
 * parametric constraints and side), and the library and template it comes from. Geometry and rules
 * are held as plain strings, with color and weight as ints.
 */
namespace GALBERIX
{
    public class TemplateComponentVM
    {
        public int ID { get; set; }
        public int CompanyId { get; set; }
        public string Agency { get; set; }
        public string Category { get; set; }
        public string Group { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Photo { get; set; }
        public string AltSurface { get; set; }
        public string Code { get; set; }
        public string DisplayRule { get; set; }
        public string LevelName { get; set; }
        public int LineColor { get; set; }
        public string LineStyle { get; set; }
        public int LineWeight { get; set; }
        public string ParametricConstraints { get; set; }
        public string PointControl { get; set; }
        public string Points { get; set; }
        public string Side { get; set; }
        public string Library { get; set; }
        public string TemplateName { get; set; }
    }
}
