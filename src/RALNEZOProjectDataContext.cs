/*
 * Creates the LINQ to SQL database only when it does not exist yet, then seeds
 * TblSoftwareManagement from an embedded CSV resource. An existing database is returned from
 * untouched, even if that table is empty.
 */
using System.IO;
using System.Linq;

namespace GALBERIX
{
    public partial class RALNEZOProjectDataContext
    {
        public static void CreateDatabaseIfMissing()
        {
            using (var db = new RALNEZOProjectDataContext())
            {
                if (db.DatabaseExists())
                    return;
                db.CreateDatabase();
                // Skips the first line as a header and drops blank lines. Trim also removes a
                // trailing carriage return. Field 0 becomes Code and field 1 becomes Name.
                using (var reader = new StreamReader(typeof(RALNEZOProjectDataContext).Assembly.GetManifestResourceStream("GALBERIX.Data.TblSoftwareManagement.csv")))
                    foreach (var fields in reader.ReadToEnd().Split('\n').Skip(1).Where(line => line.Trim() != "").Select(line => line.Trim().Split(',')))
                        db.TblSoftwareManagements.InsertOnSubmit(new TblSoftwareManagement { Code = int.Parse(fields[0]), Name = fields[1] });
                // Rows are inserted in one submit. An int.Parse exception above leaves the newly
                // created database without these rows.
                db.SubmitChanges();
            }
        }
    }
}
