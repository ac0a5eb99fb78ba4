/*
 * Carries one user account: login name, password, company, first, middle and last name, title,
 * postal address, main phone and email.
 */
namespace GALBERIX
{
    public class UserVM
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int CompanyId { get; set; }
        public string FirstName { get; set; }
        public string MidName { get; set; }
        public string LastName { get; set; }
        public string Title { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string ZipCode { get; set; }
        public string MainPhone { get; set; }
        public string Email { get; set; }
    }
}
