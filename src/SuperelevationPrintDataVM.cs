/*
 * Groups a two-dimensional string table, one parameter set and a list of superelevation records.
 */
using System.Collections.Generic;

namespace GALBERIX
{
    public class SuperelevationPrintDataVM
    {
        public string[,] callist { get; set; }
        public SuperelevationParameterVM SP { get; set; }
        public List<SuperelevationRecordVM> XSList { get; set; }
    }
}
