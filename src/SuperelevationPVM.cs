/*
 * String-only row carrying just CDS, CES, CLR, Included and Note.
 */
namespace GALBERIX
{
    public class SuperelevationPVM
    {
        public string CDS { get; set; }
        public string CES { get; set; }
        public string CLR { get; set; }
        public string Included { get; set; }
        public string Note { get; set; }
    }
}
