/*
 * Holds begin and end row and column as four plain integers, with no checks.
 */
namespace GALBERIX
{
    public class ShapeRangeVM
    {
        public int BeginRow { get; set; }
        public int BeginCol { get; set; }
        public int EndRow { get; set; }
        public int EndCol { get; set; }
    }
}
