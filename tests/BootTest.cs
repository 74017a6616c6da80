using Xunit;

namespace tests
{
	public class BootTest
	{
		[Fact]
		public void FirstStartShowsTheTitleMenu()
		{
			string s = Game.Do();
			Assert.Contains("TitleForm:0", s);
			Assert.Contains("スタート", s);
		}
	}
}
