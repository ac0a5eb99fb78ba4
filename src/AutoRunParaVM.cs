/*
 * Holds one row of numeric parameters as plain read/write properties, each backed by a field that
 * starts at zero.
 */
namespace GALBERIX
{
    public class AutoRunParaVM
    {
        int _rownum = 0;//行号
        public int rownum
        {
            get
            {
                return _rownum;
            }
            set
            {
                _rownum = value;
            }
        }

        /// <summary>
        /// pointid stays 0 until set, so a zero here cannot be told apart from an id that was never
        /// assigned.
        /// </summary>
        int _pointid = 0;
        public int pointid
        {
            get
            {
                return _pointid;
            }
            set
            {
                _pointid = value;
            }
        }

        /// <summary>
        /// No setter checks its value, so nothing keeps minvalue at or below maxvalue, or
        /// currentval between them; callers must keep that themselves if they rely on it.
        /// </summary>
        double _maxvalue = 0;
        public double maxvalue
        {
            get
            {
                return _maxvalue;
            }
            set
            {
                _maxvalue = value;
            }
        }

        double _minvalue = 0;
        public double minvalue
        {
            get
            {
                return _minvalue;
            }
            set
            {
                _minvalue = value;
            }
        }

        /// <summary>
        /// interval is stored exactly as given, including zero or negative values.
        /// </summary>
        double _interval = 0;
        public double interval
        {
            get
            {
                return _interval;
            }
            set
            {
                _interval = value;
            }
        }

        double _currentval = 0;//当前设定值
        public double currentval
        {
            get
            {
                return _currentval;
            }
            set
            {
                _currentval = value;
            }
        }


    }
}
