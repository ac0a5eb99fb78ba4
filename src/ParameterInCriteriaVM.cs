/*
 * Links one criteria id to one parameter id.
 */
namespace GALBERIX
{
    public class ParameterInCriteriaVM
    {
        public int CriteriaID { get; set; }
        public int ParameterID { get; set; }
    }
}
