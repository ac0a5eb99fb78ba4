/*
 * Carries one agency's value for a criteria parameter; CriteriaValue, MinValue and MaxValue are
 * text, and PublicFunction.IsDouble can test whether such text parses as a number.
 */
namespace GALBERIX
{
    public class CriteriaValueVM
    {
        public int ID { get; set; }
        public int CriteriaID { get; set; }
        public int AgencyId { get; set; }
        public string Agency { get; set; }
        public int UnitType { get; set; }
        public string Parameter { get; set; }
        public string CriteriaValue { get; set; }
        public bool isVary { get; set; }
        public string MinValue { get; set; }
        public string MaxValue { get; set; }
        public string Note { get; set; }
    }
}
