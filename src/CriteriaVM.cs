/*
 * Settable criterion record fields; unset strings read as null and unset integers, including
 * DesignException, as zero.
 */
namespace GALBERIX
{
    public class CriteriaVM
{
        public int ID { get; set; }
        public int CompanyID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string LegendPath { get; set; }
        public string Symbo { get; set; }
        public int DesignException { get; set; }
    }
}
