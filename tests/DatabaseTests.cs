using System.Linq;
using Xunit;

namespace GALBERIX.Tests
{
	public class DatabaseTests
	{
		[Fact]
		public void TheCatalogueIsFilledAndRowsRoundTrip()
		{
			TestSession.SignIn();
			var company = new TblCompanyofUser { Name = "Bridge Co", MainPhone = "555" };
			using (var db = new RALNEZOProjectDataContext())
			{
				Assert.Equal("GALBERIX", db.TblSoftwareManagements.Single(x => x.Code == PublicFunction.SOFTWAREID).Name);
				company.TblProjects.Add(new TblProject { ProjectName = "Ring road" });
				db.TblCompanyofUsers.InsertOnSubmit(company);
				db.SubmitChanges();
			}
			Assert.True(company.Id > 0);
			using (var db = new RALNEZOProjectDataContext())
			{
				var project = db.TblProjects.Single(x => x.TblCompanyofUser.Name == "BRIDGE CO");
				Assert.Equal(company.Id, project.CompanyId);
				project.ProjectName = "Ring road east";
				db.SubmitChanges();
			}
			using (var db = new RALNEZOProjectDataContext())
			{
				db.TblProjects.DeleteOnSubmit(db.TblProjects.Single(x => x.ProjectName == "Ring road east"));
				db.SubmitChanges();
				Assert.False(db.TblProjects.Any(x => x.CompanyId == company.Id));
			}
		}
	}
}
