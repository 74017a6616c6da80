using Xunit;
using kairo.unity.io;
using main;
using form;

namespace tests
{
	public class BootTest
	{
		// The boot (first start or again after the re-download) loads the tables and the resources, then shows the title.
		[Fact]
		public void BootLoadsTheDataAndShowsTheTitleMenu()
		{
			Game.Do();
			Assert.NotNull(RecordStore.ReadRecord(0, AppData.RSSYS_SYSSAVE));
			FormManager.GetInstance().ChangeCurrentForm(Game.App.frmBoot_);
			string s = Game.Do("wait 1");
			Assert.Contains("TitleForm:0", s);
			Assert.Contains("スタート", s);
			Assert.True(Game.App.characterData_.Length > 10);
			Assert.NotNull(Game.App.resCom_.seb[22]);
			Assert.NotEmpty(AppData.talks_);
		}
	}
}
