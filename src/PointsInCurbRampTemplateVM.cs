/*
 * Describes one indexed point of a curb ramp template, with a reference point, standard elevation
 * and slope values and a note; CurbRampPointVM carries the same fields for a ramp.
 */
namespace GALBERIX
{
    public class PointsInCurbRampTemplateVM
    {
        public int ID { get; set; }
        public int TemplateId { get; set; }
        public int Index { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Selected { get; set; }
        public string ReferencePoint { get; set; }
        public int? ReferencePointId { get; set; }
        public double StandardElevationValue { get; set; }
        public double StandardSlopeValue { get; set; }
        public string Note { get; set; }
    }
}
