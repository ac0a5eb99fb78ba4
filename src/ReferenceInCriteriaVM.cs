/*
 * Links a criteria record to a reference by id, with name, page and note.
 */
namespace GALBERIX
{
    public class ReferenceInCriteriaVM
    {
        public int ID { get; set; }
        public int CriteriaID { get; set; }
        public int RefernceID { get; set; }
        public string Name { get; set; }
        public int Page { get; set; }
        public string Note { get; set; }
    }
}
