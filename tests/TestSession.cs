using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Xunit;

namespace GALBERIX.Tests
{
	/// <summary>
	/// A fresh database for the test run, a company registered as a new user registers it, one project,
	/// and the session signed in through the SIGNIN key-in.
	/// </summary>
	public static class TestSession
	{
		public const string User = "admin", Password = "secret", Project = "Bypass";

		static TestSession()
		{
			File.Delete(new SqlConnectionStringBuilder(new RALNEZOProjectDataContext().Connection.ConnectionString).DataSource);
			RALNEZOProjectDataContext.CreateDatabaseIfMissing();
			AdminManagementCls.RegisterCompanyAndAdmin(new CompanyofUserVM { Name = "Road Co", MainPhone = "555 0100" }, new UserVM { UserName = User, Password = Password, FirstName = "Ann", LastName = "Lee" });
			AdminManagementCls.db.TblProjects.InsertOnSubmit(new TblProject { CompanyId = AdminManagementCls.GetCompanyidByUserName(User), ProjectName = Project });
			AdminManagementCls.db.SubmitChanges();
		}

		/// <summary>Gives the record's unset text fields a value, as the forms do; the tables require most of them.</summary>
		public static T Filled<T>(T vm)
		{
			foreach (var p in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanWrite && p.GetValue(vm) == null))
				p.SetValue(vm, "x");
			return vm;
		}

		public static void SignIn()
		{
			Assert.True(KeyinCommands.SignIn(User + " " + Password + " " + Project));
		}
	}
}
