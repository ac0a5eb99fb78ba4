using Xunit;

namespace GALBERIX.Tests
{
	public class SmokeTests
	{
		[Fact]
		public void Runs() { Assert.True(true); }
	}
}
