/*
 * Carries a company's licence for one software: type, counts, status and dates.
 */
namespace GALBERIX
{
    public class LicenseManagementVM
    {
        public int CompanyId { get; set; }
        public int SoftwareId { get; set; }
        public string SoftwareName { get; set; }
        public int LicenseType { get; set; }
        public int TotalLicense { get; set; }
        public int TotalAccount { get; set; }
        public System.DateTime? PurchaseDate { get; set; }
        public System.DateTime? Firstdatetouse { get; set; }
        /// <summary>
        /// SignIn refuses when this date is before today; a null end date makes that comparison
        /// false and so passes.
        /// </summary>
        public System.DateTime? Enddatetouse { get; set; }
        public int Status { get; set; }
    }
}
