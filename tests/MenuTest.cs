using Xunit;
using main;
using game;
using form;
using data;

namespace tests
{
	// メインメニュー（ソフトキー「メニュー」→ SubForm 3）とその先の画面
	public class MenuTest : System.IDisposable
	{
		public void Dispose()
		{
			Game.Title();
		}

		static long Money { get { return Game.App.save_.lngs[AppData.SAVEL_MONEY]; } set { Game.App.save_.lngs[AppData.SAVEL_MONEY] = value; } }
		static UserData U { get { return UserData.GetInstance(); } }

		// 街からメニューを開いて n 番目を選ぶ
		static string Menu(int n, params string[] keys)
		{
			Game.Do("soft2");
			for (int i = 0; i < n; i++) Game.Do("down");
			Game.Do("fire", "wait 3");
			return Game.Do(keys);
		}

		// 説明の会話を読み終える
		static string Talk()
		{
			string s = Game.Do();
			for (int i = 0; i < 20 && Game.Top.ToString().StartsWith("SubForm:0 "); i++) s = Game.Do("fire", "fire");
			return s;
		}

		// 建設メニュー：ページ（0:道 1:建物 2:撤去）の項目を選んで建設モードへ
		static string Build(int page, int item)
		{
			Menu(0, "wait 3");
			for (int i = 0; i < page; i++) Game.Do("right");
			for (int i = 0; i < item; i++) Game.Do("down");
			Game.Do("fire");
			return Talk();
		}

		[Fact]
		public void MenuSoftKeyOpensTheMainMenuAndEachItemItsScreen()
		{
			TownTest.Town();
			string s = Game.Do("soft2");
			Assert.Contains("SubForm:3 menu", s);
			foreach (string item in new[] { "建設", "クエスト", "街づくり", "魔法の壺", "ショップ", "情報", "その他" }) Assert.Contains(item, s);
			Assert.Contains("GameForm:0", Game.Do("soft2"));
			int[] types = { 21, 4, 7, MyFormBase.TYPE_DEVELMP_TOP, MyFormBase.TYPE_SHOPPING_TOP, 9, 10 };
			for (int i = 0; i < types.Length; i++)
			{
				TownTest.Town();
				Menu(i);
				Assert.StartsWith("SubForm:" + types[i] + " ", Game.Top.ToString());
			}
		}

		[Fact]
		public void BuildPlacesTheBuildingAndPaysItsCost()
		{
			TownTest.Town();
			string s = Build(1, 0);
			Assert.Contains("GameForm:1", s);
			Assert.Contains("宿屋", s);
			s = Game.Do("right", "fire");
			Assert.Contains("GameForm:0", s);
			Assert.Equal(9500, Money);
			Tenant t = (Tenant)U.tenantList_.ElementAt(0);
			Assert.Equal("宿屋", t.data_.name_);
			Assert.Equal(new[] { 5, 4 }, t.baseAddress_);
		}

		[Fact]
		public void RoadIsLaidFreeAndRemovalCosts300()
		{
			TownTest.Town();
			Build(0, 0);
			Game.Do("fire", "down", "fire");
			Assert.True(Game.App.mapchip_[4][4].road_);
			Assert.True(Game.App.mapchip_[5][4].road_);
			Assert.Equal(10000, Money);
			Assert.Contains("GameForm:0", Game.Do("soft2"));
			Build(2, 0);
			Assert.Contains("撤去", Game.Do("fire"));	// カーソルは (4,5) のまま
			Assert.False(Game.App.mapchip_[5][4].road_);
			Assert.Equal(9700, Money);
			Game.Do("fire");	// 何も無い所は撤去しない
			Assert.Equal(9700, Money);
			Money = 299;
			Assert.Contains("お金が足りません", Game.Do("up", "fire"));
			Assert.True(Game.App.mapchip_[4][4].road_);
		}

		[Fact]
		public void BuildWithoutMoneyIsRefused()
		{
			TownTest.Town();
			Money = 499;
			string s = Build(1, 0);
			Assert.Contains("お金が足りません", s);
			Assert.Null(U.tenantList_ == null || U.tenantList_.Size() == 0 ? null : "built");
		}
	}
}
