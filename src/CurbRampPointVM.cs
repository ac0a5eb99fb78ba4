/*
 * Carries one point of a curb ramp: its order, its station, offset and side on an optional
 * alignment, optional coordinates, a reference point, standard elevation and slope, and an
 * optional range.
 */
namespace GALBERIX
{
    public class CurbRampPointVM
    {
        public int ID { get; set; }
        public int CurbRampId { get; set; }
        public int Index { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// AlignmentId, Offset and the coordinates are nullable, so a point may lack an alignment
        /// or a position without reading as zero.
        /// </summary>
        public int? AlignmentId { get; set; }
        public string AlignmentName { get; set; }
        public string Station { get; set; }
        public double? Offset { get; set; }
        public string Side { get; set; }
        public double? PX { get; set; }
        public double? PY { get; set; }
        public double? PZ { get; set; }
        public bool Selected { get; set; }
        public string ReferencePoint { get; set; }
        public int? ReferencePointId { get; set; }
        public double StandardElevationValue { get; set; }
        public double StandardSlopeValue { get; set; }
        public string Note { get; set; }
        public double? Min_AR { get; set; }
        public double? Max_AR { get; set; }
        public double? Interval { get; set; }
        public double? CurrentValue_AR { get; set; }
    }
}
