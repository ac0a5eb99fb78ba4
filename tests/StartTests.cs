using Xunit;

namespace GALBERIX.Tests
{
	public class StartTests
	{
		[Fact]
		public void SignInSetsTheSession()
		{
			TestSession.SignIn();
			Assert.Equal(TestSession.Project, PublicFunction.DefaultProject);
			Assert.True(PublicFunction.DefaultProjectId > 0 && PublicFunction.UserID > 0 && PublicFunction.CompanyId > 0);
		}
	}
}
