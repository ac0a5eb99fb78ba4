/*
 * Carries a company's named parameter with a description and the symbol in Symbo.
 */
namespace GALBERIX
{
    public class ParameterVM
    {
        public int ID { get; set; }
        public int CompanyID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Symbo { get; set; }
    }
}
