/*
 * Holds a level, an integer color and line weight, and line and text style names, with no logic.
 */
namespace GALBERIX
{
    public class MSObjectPropertyVM
    {
        public string Level { get; set; }
        public int Color { get; set; }
        public int LineWeight { get; set; }
        public string LineStyle { get; set; }
        public string TextStyle { get; set; }
    }
}
