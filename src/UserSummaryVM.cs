/*
 * Holds only a user's login name and full name.
 */
namespace GALBERIX
{
    public class UserSummaryVM
    {
        public string UserName { get; set; }
        public string FullName { get; set; }
    }
}
