/*
 * Assigns one role to one user within one software.
 */
namespace GALBERIX
{
    public class UserRoleVM
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int RoleId { get; set; }
        public int SoftwareId { get; set; }
    }
}
