/*
 * Plain data holder with a settable ID, CompanyID, Name and Description.
 */
namespace GALBERIX
{
    public class CheckListVM
  {
        public int ID { get; set; }
        public int CompanyID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
