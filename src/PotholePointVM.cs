/*
 * Records one pothole point: northing and easting, utility codes, invert, bottom, top and EG
 * elevations with depths and clearance, a conflict flag, a file path, and a station, offset and
 * side on an alignment.
 */
namespace GALBERIX
{
    public class PotholePointVM
    {
        public int ID { get; set; }
        public int NO { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int ProjectId { get; set; }
        /// <summary>
        /// Plan position is Northing and Easting here, not PX and PY; every double is non-nullable,
        /// so an unmeasured value reads as 0.
        /// </summary>
        public double Northing { get; set; }
        public double Easting { get; set; }
        public int ProposedOrExisting { get; set; }
        public int PotentialConflictUtilityType { get; set; }
        public double InvertEle { get; set; }
        public double BottomEle { get; set; }
        public double TopEle { get; set; }
        public double EGEle { get; set; }
        public double UtilitySize { get; set; }
        public double DepthToBottom { get; set; }
        public double DepthToTop { get; set; }
        public double DepthToInvert { get; set; }
        public double Clearance { get; set; }
        public bool ConflictYes { get; set; }
        public string FilePath { get; set; }
        public int AlignmentId { get; set; }
        public string Station { get; set; }
        public double Offset { get; set; }
        public string Side { get; set; }
        public double Elevation { get; set; }
        public string Note { get; set; }
    }
}
