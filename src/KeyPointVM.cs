/*
 * Carries a key point tied to an alignment above and one below: for each, station, offset, side,
 * elevation, XS and structure depth, plus point and calculation types with names, a standard
 * value, clearance and a MeetCriteria flag.
 */
namespace GALBERIX
{
    public class KeyPointVM
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int ProjectId { get; set; }
        public double PX { get; set; }
        public double PY { get; set; }
        public double PZA { get; set; }
        public double PZB { get; set; }
        public int PointType { get; set; }
        public string PointTypeName { get; set; }
        /// <summary>
        /// PublicFunction.GetCalTypeName maps 0 to "Vertical Clearance", 1 to "Structure Depth" and
        /// any other code to an empty string.
        /// </summary>
        public int CalculateType { get; set; }
        public string CalculateTypeName { get; set; }
        public double StandardValue { get; set; }
        public int AboveAlignmentId { get; set; }
        public string AboveAlignmentName { get; set; }
        /// <summary>
        /// Text stations; PublicFunction.StationtoDouble reads "12+34.56" as 1234.56.
        /// </summary>
        public string AStation { get; set; }
        public double AOffset { get; set; }
        public string ASide { get; set; }
        public double AEle { get; set; }
        public double AXS { get; set; }
        public double AStructureDepth { get; set; }
        public int BelowAlignmentId { get; set; }
        public string BelowAlignmentName { get; set; }
        public string BStation { get; set; }
        public double BOffset { get; set; }
        public string BSide { get; set; }
        public double BEle { get; set; }
        public double BXS { get; set; }
        public double BStructureDepth { get; set; }
        public double Clearance { get; set; }
        public bool MeetCriteria { get; set; }
        public string Note { get; set; }
    }
}
