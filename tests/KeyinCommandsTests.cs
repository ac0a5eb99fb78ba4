/*
 * Tests the key-in commands for signing in and registering. SignIn takes the user, password and
 * project as one space-separated string. It succeeds only for a correct password and a company
 * licence that has not expired. A refused sign-in leaves PublicFunction.CompanyId at 0, and
 * OpenCurbRampSummary then returns false.
 */
using System;
using System.Linq;
using Xunit;

namespace GALBERIX.Tests
{
	public class KeyinCommandsTests
	{
		[Fact]
		public void SignInSetsTheSessionForAGoodUserOnly()
		{
			TestSession.SignIn();
			Assert.Equal(TestSession.Project, PublicFunction.DefaultProject);
			Assert.True(PublicFunction.DefaultProjectId > 0 && PublicFunction.UserID > 0 && PublicFunction.CompanyId > 0);

			Assert.False(KeyinCommands.SignIn(TestSession.User + " wrong " + TestSession.Project));

			// The licence end date is set to yesterday and restored in finally, so later tests
			// still find a valid licence.
			var licence = AdminManagementCls.db.TblLicenseManagements.Single(x => x.CompanyId == PublicFunction.CompanyId);
			DateTime? end = licence.Enddatetouse;
			licence.Enddatetouse = DateTime.Today.AddDays(-1);
			AdminManagementCls.db.SubmitChanges();
			try
			{
				Assert.False(KeyinCommands.SignIn(TestSession.User + " " + TestSession.Password + " " + TestSession.Project));
				Assert.Equal(0, PublicFunction.CompanyId);
				Assert.False(KeyinCommands.OpenCurbRampSummary(""));
			}
			finally
			{
				licence.Enddatetouse = end;
				AdminManagementCls.db.SubmitChanges();
			}
		}

		[Fact]
		public void RegisterRefusesATakenUserName()
		{
			TestSession.SignIn();
			// Register takes semicolon-separated fields; a user name that is already taken makes
			// it return false.
			Assert.False(KeyinCommands.Register("Other Co;555;" + TestSession.User + ";x;A;B"));
		}
	}
}
