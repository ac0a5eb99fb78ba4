/*
 * Holds one row of profile values as fields behind get/set properties, with no calculation,
 * validation or shared state, so callers may set and read its members in any order.
 */
using System.Data.Linq.Mapping;

namespace GALBERIX
{
    public class ExportRecordInProfileVM
    {
        /// <summary>
        /// Nullable doubles let a record leave a value unset, so null (no value given) stays
        /// distinct from 0.0 (a real zero).
        /// </summary>
        private double? pviStation;

        private double? entranceGrade;

        private double? exitGrade;

        private double? vcLength;

        private double? tangentGrade;

        private double? tangentLength;

        /// <summary>
        /// Kept as strings and stored exactly as given, with no parsing or format check; callers
        /// needing a number must convert it themselves.
        /// </summary>
        private string kValue;

        private string curveType;

        /// <summary>
        /// Unlike the entrance and exit grades, this is a plain double, so it reads 0 until set and
        /// cannot mark a missing value.
        /// </summary>
        private double grade;

        /// <summary>
        /// Each property only reads or writes its own field, so setting one never updates another;
        /// Grade, EntranceGrade and ExitGrade can disagree.
        /// </summary>
        public double? PVIStation
        {
            get
            {
                return this.pviStation;
            }
            set
            {
                this.pviStation = value;
            }
        }

        public double? EntranceGrade
        {
            get
            {
                return this.entranceGrade;
            }
            set
            {
                this.entranceGrade = value;
            }
        }

        public double? ExitGrade
        {
            get
            {
                return this.exitGrade;
            }
            set
            {
                this.exitGrade = value;
            }
        }

        public double? VCLength
        {
            get
            {
                return this.vcLength;
            }
            set
            {
                this.vcLength = value;
            }
        }

        public double? TangentGrade
        {
            get
            {
                return this.tangentGrade;
            }
            set
            {
                this.tangentGrade = value;
            }
        }

        public double? TangentLength
        {
            get
            {
                return this.tangentLength;
            }
            set
            {
                this.tangentLength = value;
            }
        }

        public string KValue
        {
            get
            {
                return this.kValue;
            }
            set
            {
                this.kValue = value;
            }
        }

        public string CurveType
        {
            get
            {
                return this.curveType;
            }
            set
            {
                this.curveType = value;
            }
        }

        public double Grade
        {
            get
            {
                return this.grade;
            }
            set
            {
                this.grade = value;
            }
        }

        /// <summary>
        /// Leaves every nullable and string field null and Grade at 0.
        /// </summary>
        public ExportRecordInProfileVM()
        {
        }
    }
}
