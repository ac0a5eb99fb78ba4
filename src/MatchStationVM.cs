/*
 * Input to GetPointByStationAndOffset: station text, offset text and the alignment.
 */
namespace GALBERIX
{
    public class MatchStationVM
    {
        public AlgObjVM FirstAlg { get; set; }
        public string Station { get; set; }
        public string Offset { get; set; }
    }
}
