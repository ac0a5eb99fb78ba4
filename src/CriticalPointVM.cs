/*
 * Holds the values for one critical point that CriticalPointSummaryVM does not. These are an
 * interchange id and name, a bent-location flag stored as an int, a structure depth, a standard,
 * and two matching sets of station, offset, elevation, XS and point elevation: one for the over
 * road and one for the under road. Every property is a plain get/set over its own private field,
 * with no checks and no derived values, so what is read back is exactly what was last assigned.
 */
namespace GALBERIX
{
    public class CriticalPointVM : CriticalPointSummaryVM
    {
        private int interchangeId;

        public int InterchangeId
        {
            get { return interchangeId; }
            set { interchangeId = value; }
        }
        private string interchangeName;

        public string InterchangeName
        {
            get { return interchangeName; }
            set { interchangeName = value; }
        }
        /// <summary>
        /// Kept as an int rather than a bool, so the setter accepts any integer; nothing here
        /// limits it to 0 and 1.
        /// </summary>
        private int isAtBentLocation;

        public int IsAtBentLocation
        {
            get { return isAtBentLocation; }
            set { isAtBentLocation = value; }
        }
        private double structureDepth;

        public double StructureDepth
        {
            get { return structureDepth; }
            set { structureDepth = value; }
        }
        private string overRoadStation;

        public string OverRoadStation
        {
            get { return overRoadStation; }
            set { overRoadStation = value; }
        }
        private double overRoadOffset;

        public double OverRoadOffset
        {
            get { return overRoadOffset; }
            set { overRoadOffset = value; }
        }
        private double overRoadEle;

        public double OverRoadEle
        {
            get { return overRoadEle; }
            set { overRoadEle = value; }
        }
        /// <summary>
        /// In both road groups, the XS and point-elevation properties sit over differently named
        /// fields (OverRoadXS over xsAtOverRoad, OverRoadPointEle over pointGradeEleAtOverRoad), so
        /// renaming one side does not rename the other.
        /// </summary>
        private double xsAtOverRoad;

        public double OverRoadXS
        {
            get { return xsAtOverRoad; }
            set { xsAtOverRoad = value; }
        }
        private double pointGradeEleAtOverRoad;

        public double OverRoadPointEle
        {
            get { return pointGradeEleAtOverRoad; }
            set { pointGradeEleAtOverRoad = value; }
        }
        private string underRoadStation;

        public string UnderRoadStation
        {
            get { return underRoadStation; }
            set { underRoadStation = value; }
        }
        private double underRoadOffset;

        public double UnderRoadOffset
        {
            get { return underRoadOffset; }
            set { underRoadOffset = value; }
        }
        private double underRoadEle;

        public double UnderRoadEle
        {
            get { return underRoadEle; }
            set { underRoadEle = value; }
        }
        private double xsAtUnderRoad;

        public double UnderRoadXS
        {
            get { return xsAtUnderRoad; }
            set { xsAtUnderRoad = value; }
        }
        private double pointGradeEleAtUnderRoad;

        public double UnderRoadPointEle
        {
            get { return pointGradeEleAtUnderRoad; }
            set { pointGradeEleAtUnderRoad = value; }
        }
        /// <summary>
        /// Like the other doubles here, this defaults to 0 until set, so an unassigned value cannot
        /// be told apart from a real zero.
        /// </summary>
        private double standard;

        public double Standard
        {
            get { return standard; }
            set { standard = value; }
        }

       
    }
}
