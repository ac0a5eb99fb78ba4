/*
 * Carries a named point with plan coordinates, an optional elevation, and its station, optional
 * offset and side against one alignment.
 */
namespace GALBERIX
{
    public class CogoPointVM
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string groupname { get; set; }
        public int ProjectId { get; set; }
        public double PX { get; set; }
        public double PY { get; set; }
        /// <summary>
        /// Nullable, unlike PX and PY, so a point without an elevation is not read as zero.
        /// </summary>
        public double? PZ { get; set; }
        public int AlignmentId { get; set; }
        public string AlignmentName { get; set; }
        public string Station { get; set; }
        public double? Offset { get; set; }
        public string Side { get; set; }
        public bool Selected { get; set; }
        public string Note { get; set; }
    }
}
