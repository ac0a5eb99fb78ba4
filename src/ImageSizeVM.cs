/*
 * Holds Height and Width as doubles, stored exactly as assigned.
 */
namespace GALBERIX
{
    public class ImageSizeVM
    {
        public double Height { get; set; }
        public double Width { get; set; }
    }
}
