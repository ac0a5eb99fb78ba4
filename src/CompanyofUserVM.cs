/*
 * Carries a company's address, phone numbers, website, contact person and logo path.
 */
namespace GALBERIX
{
    public class CompanyofUserVM
    {
        public int Id { get; set; }
        /// <summary>
        /// KeyinCommands.Register fills only Name and MainPhone from its key-in, so every other
        /// field reaches RegisterCompanyAndAdmin as null.
        /// </summary>
        public string Name { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string ZipCode { get; set; }
        public string MainPhone { get; set; }
        public string AltPhone { get; set; }
        public string Fax { get; set; }
        public string Website { get; set; }
        public string ContactName { get; set; }
        public string Title { get; set; }
        public string Email { get; set; }
        public string LogoPath { get; set; }
    }
}
