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
			Talk();	// 画面を開いたときの説明
			return Game.Do(keys);
		}

		// 説明の会話を読み終える
		static string Talk()
		{
			string s = Game.Do();
			for (int i = 0; i < 20 && Game.Top.ToString().StartsWith("SubForm:0 "); i++) s = Game.Do("fire", "wait 3");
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
			Game.NewTown();
			string s = Game.Do("soft2");
			Assert.Contains("SubForm:3 menu", s);
			foreach (string item in new[] { "建設", "クエスト", "街づくり", "魔法の壺", "ショップ", "情報", "その他" }) Assert.Contains(item, s);
			Assert.Contains("GameForm:0", Game.Do("soft2"));
			int[] types = { 21, 4, 7, MyFormBase.TYPE_DEVELMP_TOP, MyFormBase.TYPE_SHOPPING_TOP, 9, 10 };
			for (int i = 0; i < types.Length; i++)
			{
				Game.NewTown();
				Menu(i);
				Assert.StartsWith("SubForm:" + types[i] + " ", Game.Top.ToString());
			}
		}

		[Fact]
		public void QuestListSoftKeyStartsTheQuestAtOnce()
		{
			Game.NewTown();
			Assert.Contains("[Soft] 出発 |", Menu(1, "fire", "wait 3"));
			Assert.Contains("GameForm:0", Game.Do("soft1", "wait 3"));
			Assert.True(U.IsSelectQuest());
			Assert.Equal(9900, Money);
		}

		[Fact]
		public void MyHomeBoughtShowsItsScreenOnce()
		{
			Game.NewTown();
			Build(1, 2);
			Game.Do("fire");
			Menu(5, "fire", "wait 3", "fire", "wait 3", "fire", "wait 3", "fire", "wait 3", "fire", "wait 3");	// 施設一覧 → 詳細 → 住む冒険者
			Assert.StartsWith("SubForm:80 ", Game.Top.ToString());
			string s = Game.Do("fire", "wait 3");
			Assert.Contains("マイホームができました", s);
			for (int i = 0; i < 10 && Game.Top.ToString().StartsWith("SubForm:" + MyFormBase.TYPE_GET_MYHOME + " "); i++) Game.Do("wait 30", "fire");
			Assert.DoesNotContain("マイホームができました", Game.Do("wait 3"));	// 一度だけ
		}

		[Fact]
		public void EventTalkComesOnTopOfTheScreenThatOpenedIt()
		{
			Game.NewTown();
			Game.Do("soft2", "fire");
			Assert.StartsWith("SubForm:0 ", Game.Top.ToString());	// 建設の説明が建設一覧の上に
			Assert.Contains("ようこそ", Game.Do());
			Talk();
			Assert.StartsWith("SubForm:21 ", Game.Top.ToString());
		}

		[Fact]
		public void BuildPlacesTheBuildingAndPaysItsCost()
		{
			Game.NewTown();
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
			Game.NewTown();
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
			Game.NewTown();
			Money = 499;
			string s = Menu(0, "wait 3", "right", "fire");
			Assert.Contains("お金が足りません", s);
			Assert.Null(U.tenantList_ == null || U.tenantList_.Size() == 0 ? null : "built");
		}

		// クエストを選んで払い、集まったパーティ（SubForm 25）まで
		static string Gather()
		{
			Game.NewTown();
			Menu(1, "fire", "wait 3", "fire", "wait 3", "fire", "wait 80");
			return Talk();
		}

		[Fact]
		public void QuestChosenPaidJoinedAndDepartedThenQuit()
		{
			string s = Gather();
			Assert.Contains("SubForm:25 ", s);
			Assert.Contains("冒険太郎", s);
			Assert.Equal(9900, Money);
			Game.Do("down", "fire", "wait 3");	// なかまに加える
			Game.Do("fire", "wait 3");
			s = Talk();
			Assert.Contains("アレン", s);
			Assert.Equal(9840, Money);
			Assert.Equal(2, U.joinQuestList_.Size());
			Game.Do("soft1", "wait 3", "fire", "wait 60");	// 出発
			Assert.True(U.IsSelectQuest());
			Assert.Contains("はじまりの洞窟", Game.Do("wait 3"));
			s = Menu(1);
			Assert.Contains("クエスト中止", s);
			s = Game.Do("down", "fire", "wait 3", "fire", "wait 3");
			Assert.Contains("クエストを中止しました", s);	// 起きた順に読む
			Assert.Contains("人気が下がります", Game.Do("fire", "wait 3"));
			Talk();
			Assert.False(U.IsSelectQuest());
			Assert.Equal(0, U.joinQuestList_.Size());
		}

		[Fact]
		public void QuestAndJoiningNeedTheMoney()
		{
			Game.NewTown();
			Money = 99;
			Assert.Contains("お金が足りません", Menu(1, "fire", "wait 3", "fire", "wait 3", "fire", "wait 3"));
			Assert.Equal(99, Money);
			Gather();
			Money = 59;
			Assert.Contains("お金が足りません", Game.Do("down", "fire", "wait 3", "fire", "wait 3"));
			Assert.Equal(1, U.joinQuestList_.Size());
		}

		[Fact]
		public void InfoScreensShowTheTownAndItsLists()
		{
			Game.NewTown();
			string s = Menu(5, "fire", "wait 3");
			Assert.Contains("街の情報", s);
			Assert.Contains("10,000G", s);
			Assert.Contains("何もありません", Game.Do("fire", "wait 3"));	// 施設がまだ無い
			Game.NewTown();
			s = Menu(5, "down", "fire", "wait 3");
			Assert.Contains("SubForm:" + MyFormBase.TYPE_INFO_MEMBERLIST, s);
			Assert.Contains("アレン", s);
			Game.NewTown();
			Assert.Contains("本日の収入", Menu(5, "down", "down", "fire", "wait 3"));
			Game.NewTown();
			Assert.Contains("薬草 ×3", Menu(5, "down", "down", "down", "fire", "wait 3"));
			Game.NewTown();
			s = Menu(5, "up", "fire", "wait 3", "right");
			Assert.Contains("防具", s);
			Assert.Contains("布の服", s);
		}

		[Fact]
		public void AdventurerInfoAndJobChange()
		{
			Game.NewTown();
			string s = Menu(5, "down", "fire", "wait 3", "fire", "wait 3");
			Assert.Contains("SubForm:" + MyFormBase.TYPE_CHARA_INFO, s);
			Assert.Contains("冒険太郎 戦士", s);
			Game.Do("soft1", "wait 3");
			s = Talk();	// 転職の説明
			Assert.Contains("魔法使い 10TP", s);
			Assert.Contains("すでに戦士です", Game.Do("fire", "wait 3"));	// 今の職業は選べない
			Talk();
			U.townPoint_ = 9;
			Assert.Contains("街ポイントが足りません", Game.Do("down", "fire", "wait 3"));
			Talk();
			U.townPoint_ = 10;
			Game.Do("fire", "wait 3", "fire");
			for (int i = 0; i < 10 && !Game.Top.ToString().StartsWith("SubForm:" + MyFormBase.TYPE_CHARA_INFO + " "); i++) Game.Do("wait 30", "fire");
			Assert.Contains("冒険太郎 魔法使い", Game.Do());
			Assert.Equal(1, Game.App.characterData_[0].GetJob().id_);
			Assert.Equal(0, U.townPoint_);
		}

		[Fact]
		public void PresentEquipsTheAdventurerAndPaysThePrice()
		{
			Game.NewTown();
			string s = Menu(1, "down", "fire", "wait 3", "fire", "wait 3");
			Assert.Contains("木の剣 50G", s);
			Money = 249;
			Assert.Contains("お金が足りません", Game.Do("down", "fire", "wait 3"));
			Talk();
			Money = 250;
			Game.Do("fire", "wait 3", "fire", "wait 3");
			Assert.Contains("冒険太郎に鉄の剣をプレゼントしました", Game.Do("wait 3"));
			Assert.Equal(0, Money);
			Assert.Equal(1, Game.App.characterData_[0].equipDataId_[0]);
		}

		[Fact]
		public void PresentListsTheTownsEquipmentAndGivesAStockedOneFromStock()
		{
			Game.NewTown();
			Game.App.weaponData_[2].ChangeState(1);	// 壺で作った魔法の杖が1本
			Game.App.accessoryData_[0].state_ = 0;	// アクセサリは無い
			string s = Menu(1, "down", "fire", "wait 3", "fire", "wait 3");
			Assert.Contains("魔法の杖 在庫あり", s);
			Game.Do("right", "right", "right", "soft1", "wait 3");	// 空のページの詳細は何もしない
			Assert.StartsWith("SubForm:" + MyFormBase.TYPE_CHARA_PRESENT_ITEMSELECT + " ", Game.Top.ToString());
			Assert.DoesNotContain("鉄の鎧", Game.Do("left", "left"));	// 未入手
			Game.Do("left", "up", "fire", "wait 3", "fire", "wait 3");
			Assert.Equal(10000, Money);
			Assert.Equal(0, Game.App.weaponData_[2].haveNum_);
			Assert.Equal(2, Game.App.characterData_[0].equipDataId_[0]);
		}

		[Fact]
		public void MagicPotTakesAnItem()
		{
			Game.NewTown();
			string s = Menu(3);
			Assert.Contains("素材 0/10", s);
			Game.Do("fire", "wait 3", "fire", "wait 3");
			Assert.Equal(2, Game.App.itemData_[0].haveNum_);
			Assert.Equal(1, U.mpotParam_[1]);
			for (int i = 0; i < 10 && Game.Top.ToString().StartsWith("SubForm:" + MyFormBase.TYPE_DEVELMP_ANIME1 + " "); i++) Game.Do("wait 30", "fire");
			Assert.StartsWith("SubForm:" + MyFormBase.TYPE_DEVELMP_ITEMSELECT + " ", Game.Top.ToString());
		}

		[Fact]
		public void MagicPotMakesATownsRecipeOnlyFromItsOwnPoints()
		{
			Game.NewTown();
			U.mpotParam_[UserData.MPOTP_M2] = 2;	// 氷
			string s = Menu(3, "right", "fire", "wait 3", "right");
			Assert.Contains("回復薬のレシピ 氷2", s);	// 材料のページ
			Assert.Contains("魔法の杖のレシピ 火5 氷2", s);
			Assert.DoesNotContain("銀の指輪", s);	// 未入手のレシピは出ない
			Game.Do("down", "fire", "wait 10", "fire", "wait 3");	// 火が足りない
			Assert.Equal(0, Game.App.weaponData_[2].state_);
			U.mpotParam_[UserData.MPOTP_M1] = 6;
			Game.Do("fire", "wait 10", "fire", "wait 3");
			Assert.Equal(1, Game.App.weaponData_[2].state_);
			Assert.Equal(new[] { 1, 0, 0, 0 }, U.mpotParam_[UserData.MPOTP_M1..(UserData.MPOTP_M4 + 1)]);
		}

		[Fact]
		public void ShoppingBuysSellsAndBuysTenants()
		{
			Game.NewTown();
			Assert.Contains("アイテムを買う", Menu(4));
			Game.Do("fire", "wait 3", "fire", "wait 3");
			Assert.Equal(9950, Money);
			Assert.Equal(4, Game.App.itemData_[0].haveNum_);
			Money = 199;
			Assert.Contains("お金が足りません", Game.Do("down", "fire", "wait 3", "fire", "wait 3"));
			Talk();
			Assert.Equal(1, Game.App.itemData_[1].haveNum_);
			Game.NewTown();
			Menu(4, "down", "fire", "wait 3", "fire", "wait 3");
			Assert.Equal(10025, Money);	// 半値で売る
			Assert.Equal(2, Game.App.itemData_[0].haveNum_);
			Game.NewTown();
			string s = Menu(4, "down", "down", "fire", "wait 3");
			Assert.Contains("SubForm:" + MyFormBase.TYPE_SHOPPING_TENANT, s);
		}

		[Fact]
		public void TownRankUpsWhenItsTermsAreMetAndEventsList()
		{
			Game.NewTown();
			string s = Menu(2, "fire", "wait 3", "fire", "wait 3");
			Assert.Contains("条件1 未達成", s);
			Talk();
			Assert.Equal(0, U.nowRank_);
			U.townPopularPoint_ = 60;
			Game.Do("fire", "wait 3");
			Assert.Equal(1, U.nowRank_);
			Game.NewTown();
			s = Menu(2, "down", "down", "fire", "wait 3");
			Assert.Contains("SubForm:" + MyFormBase.TYPE_AS_EVENT_SELECT, s);
			Assert.Contains("お祭り 5TP", s);
			Game.Do("fire", "wait 3", "fire", "wait 3");	// 新しい街でも開ける
			Assert.Equal(5, U.townPoint_);
			for (int i = 0; i < 10 && Game.Top.ToString().StartsWith("SubForm:" + MyFormBase.TYPE_AS_EVENT_ANIME + " "); i++) Game.Do("wait 30", "fire");
			Assert.Equal(UserData.ASEVENT_SEASON_NUM - 1, U.asEventNumSeason_);
			Assert.Equal(3, Game.App.characterData_[0].tUseValue_[1]);
		}

		[Fact]
		public void TenantListSendsTheCameraAndShowsItsInfo()
		{
			Game.NewTown();
			Build(1, 0);
			Game.Do("fire");
			string s = Menu(5, "fire", "wait 3", "fire", "wait 3", "fire", "wait 3");
			Assert.Contains("GameForm:7", s);
			Assert.Contains("宿屋 (4,4)", s);
			s = Game.Do("fire", "wait 3");
			Assert.Contains("SubForm:" + MyFormBase.TYPE_TENANT_INFO, s);
			Assert.Contains("宿屋", s);
			Assert.Contains("GameForm:0", Game.Do("soft2", "wait 3", "soft2"));
		}
	}
}
