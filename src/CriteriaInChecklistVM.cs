/*
 * Links a ChecklistID to a CriteriaID under its own row ID.
 */
namespace GALBERIX
{
    public class CriteriaInChecklistVM
  {
        public int ID { get; set; }
        public int ChecklistID { get; set; }
        public int CriteriaID { get; set; }
    }
}
