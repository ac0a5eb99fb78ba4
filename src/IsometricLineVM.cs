/*
 * Joins two points of a curb ramp by id and name, each with its own elevation adjustment EleAdj1
 * or EleAdj2.
 */
namespace GALBERIX
{
    public class IsometricLineVM
    {
        public int ID { get; set; }
        public int CurbRampId { get; set; }
        public int FirstPointId { get; set; }
        public string FirstPointName { get; set; }
        public double EleAdj1 { get; set; }
        public int SecondPointId { get; set; }
        public string SecondPointName { get; set; }
        public double EleAdj2 { get; set; }
    }
}
