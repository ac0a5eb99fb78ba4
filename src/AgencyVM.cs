/*
 * Carries one agency record: its id, name and free-text notes.
 */
namespace GALBERIX
{
    public class AgencyVM
    {
        public int Id { get; set; }
        public string AgencyName { get; set; }
        public string Notes { get; set; }
    }
}
