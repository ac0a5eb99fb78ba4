/*
 * Pairs a drawing element with a reverse-direction flag and the station at its first vertex.
 */
namespace GALBERIX
{
    public class AlgObjVM
    {
        public string AlgName { get; set; }
        public MicroStationDGN.Element Ele { get; set; }
        public bool Invert { get; set; }
        public double StartStation { get; set; }
        public bool isExistEle { get; set; }
    }
}
