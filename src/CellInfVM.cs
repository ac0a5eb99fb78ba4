/*
 * A plain data holder for one cell: a library, a cell name, an origin Point3d from
 * MicroStationDGN, a point-cell flag and a description. Each property reads or writes its backing
 * field directly, with no checks, so null or empty strings are stored as given.
 */
using MicroStationDGN;

namespace GALBERIX
{
    public class CellInfVM
    {
        private string cellLibrary;
        private string cellName;
        private Point3d oriPoint;
        private bool pointCell;
        private string description;
        public string CellLibrary
        {
            get
            {
                return this.cellLibrary;
            }
            set
            {
                this.cellLibrary = value;
            }
        }
        public string CellName
        {
            get
            {
                return this.cellName;
            }
            set
            {
                this.cellName = value;
            }
        }
        public Point3d ori_Point
        {
            get
            {
                return this.oriPoint;
            }
            set
            {
                this.oriPoint = value;
            }
        }
        /// <summary>
        /// Nothing ties this flag to the other fields.
        /// </summary>
        public bool PointCell
        {
            get
            {
                return this.pointCell;
            }
            set
            {
                this.pointCell = value;
            }
        }
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }
        /// <summary>
        /// Strings start as null and PointCell as false until set.
        /// </summary>
        public CellInfVM()
        {
        }
    }
}
