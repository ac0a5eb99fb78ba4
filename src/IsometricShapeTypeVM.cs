/*
 * Defines a shape style: type name, fill color and fill flag, color, level name and lineweight,
 * with a note.
 */
namespace GALBERIX
{
    public class IsometricShapeTypeVM
    {
        public int ID { get; set; }
        public string TypeName { get; set; }
        public int FillColor { get; set; }
        public bool IsFill { get; set; }
        public int Color { get; set; }
        public string LevelName { get; set; }
        public int Lineweight { get; set; }
        public string Note { get; set; }
    }
}
