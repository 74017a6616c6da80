using Xunit;
using main;
using game;
using form;
using kairo.unity.ui;
using kairo.unity.util;

namespace tests
{
	// 街の画面：表示、時間の経過、週・月の区切り（クエスト継続、税収、オートセーブ）、ポップアップ
	public class TownTest : System.IDisposable
	{
		// 他のテストはタイトルから始まる
		public void Dispose()
		{
			Game.Title();
		}

		static int[] Ints { get { return Game.App.save_.ints; } }
		static long Money { get { return Game.App.save_.lngs[AppData.SAVEL_MONEY]; } set { Game.App.save_.lngs[AppData.SAVEL_MONEY] = value; } }

		// 週の終わりの 1 フレーム前まで時計を進める
		static void EndOfWeek(int week)
		{
			Ints[AppData.SAVEI_WEEK] = week;
			Ints[AppData.SAVEI_TIME] = AppData.WEEK_SECOND - 1;
		}

		// 出発したクエストが継続の週を迎える
		static string QuestContinue()
		{
			Game.NewTown();
			UserData.GetInstance().SetSelectQuest((Quest)Game.App.quests_.ElementAt(0));
			UserData.GetInstance().questActWeekNum_ = UserData.QUESTACTWEEK_CONTINUE - 1;
			EndOfWeek(0);
			return Game.Do("wait 1");
		}

		[Fact]
		public void TownShowsNameDateMoneyAndTimePassesAtTheSpeed()
		{
			string s = Game.NewTown();
			Assert.Contains("GameForm:0", s);
			Assert.Contains("すこやか冒険村", s);
			Assert.Contains("1年1月1週", s);
			Assert.Contains("10,000Ｇ", s);
			Assert.Contains("メニュー", s);
			int sec = Ints[AppData.SAVEI_GAMESEC];
			Game.Do("wait 10");
			Assert.Equal(sec + 200, Ints[AppData.SAVEI_GAMESEC]);
			Ints[AppData.SAVEI_GAME_SPEED] = 1;	// 高速
			Game.Do("wait 10");
			Assert.Equal(sec + 600, Ints[AppData.SAVEI_GAMESEC]);
			// メニューを開いている間は止まる
			Game.Do("soft2", "wait 10");
			Assert.Equal(sec + 600, Ints[AppData.SAVEI_GAMESEC]);
			Money = 12345;
			Assert.Contains("12,345Ｇ", Game.Do("soft2"));
		}

		[Fact]
		public void WeeksAndMonthsAndYearsRoll()
		{
			Game.NewTown();
			EndOfWeek(0);
			Assert.Contains("1年1月2週", Game.Do("wait 1"));
			UserData.GetInstance().asEventNumSeason_ = 0;
			EndOfWeek(AppData.ONE_DAY_WEEK - 1);
			Game.Do("wait 1");
			Assert.Equal(0, UserData.GetInstance().asEventNumSeason_);	// 季節の途中
			Ints[AppData.SAVEI_MONTH] = 11;
			EndOfWeek(AppData.ONE_DAY_WEEK - 1);
			string s = Game.Do("wait 1");
			Assert.Contains("2年1月1週", s);
			Assert.Equal(UserData.ASEVENT_SEASON_NUM, UserData.GetInstance().asEventNumSeason_);	// 季節が変わると街イベントの回数が戻る
		}

		[Fact]
		public void MonthEndWritesTheAutoSaveThatTheTitleLoads()
		{
			Game.NewTown();
			int[] sys = Game.App.sysSave_.ints;
			sys[AppData.SYSSAVEI_AUTO1_DATE] = -1;
			Money = 4321;
			EndOfWeek(AppData.ONE_DAY_WEEK - 1);
			Game.Do("wait 3");
			Assert.Equal(100, sys[AppData.SYSSAVEI_AUTO1_DATE]);	// 1年2月1週
			long money = Money;
			Assert.Equal("" + money, Game.App.sysSave_.strs[AppData.SYSSAVES_AUTO1_MONEY]);
			Money = 1;
			Game.App.LoadGame(0, true);
			Assert.Equal(money, Money);
			Assert.Equal(1, Ints[AppData.SAVEI_MONTH]);
		}

		[Fact]
		public void MonthEndPaysTheTaxIncome()
		{
			Game.NewTown();
			EndOfWeek(AppData.ONE_DAY_WEEK - 1);
			Game.Do("wait 3");
			Assert.Equal(10000, Money);	// 税が無い月は何も入らない
			Game.App.characterData_[0].taxMoney_ = 250;
			EndOfWeek(AppData.ONE_DAY_WEEK - 1);
			string s = Game.Do("wait 3");
			Assert.Contains("GameForm:0", s);
			Assert.Equal(10250, Money);
			Assert.Equal(0, Game.App.characterData_[0].taxMoney_);
			Assert.Contains("250G", Game.Do("wait 5"));
		}

		[Fact]
		public void QuestUnderWayAsksToContinuePayingKeepsIt()
		{
			string s = QuestContinue();
			Assert.Contains("SubForm:" + MyFormBase.TYPE_QUEST_CONTINUE, s);
			int cost = ((Quest)Game.App.quests_.ElementAt(0)).GetQuestData().cost_;
			s = Game.Do("fire", "wait 40");
			Assert.Contains("GameForm:0", s);
			Assert.True(UserData.GetInstance().IsSelectQuest());
			Assert.Equal(10000 - cost, Money);
			Assert.Contains("ｸｴｽﾄを継続します！", s);
		}

		[Fact]
		public void QuestContinueRefusedOrUnaffordableQuits()
		{
			QuestContinue();
			Game.Do("right", "fire", "wait 40");
			Assert.False(UserData.GetInstance().IsSelectQuest());
			Assert.Equal(10000, Money);
			Assert.Equal(-10, UserData.GetInstance().townPopularPointStock_);	// 月末に街人気 -10
			// お金が足りなければ払えない
			QuestContinue();
			Money = 0;
			string s = Game.Do("fire", "wait 5");
			Assert.Contains("お金が足りません", s);
		}

		[Fact]
		public void PopupIsShownThenGone()
		{
			Game.NewTown();
			Game.App.AddPopupMessage(26, null);
			string s = Game.Do("wait 5");
			Assert.Contains("ｸｴｽﾄを中止しました。", s);
			s = Game.Do("wait 120");
			Assert.DoesNotContain("ｸｴｽﾄを中止しました。", s);
			Language.Set(Language.ENGLISH);
			try
			{	// 長い英文は小さい文字で描き、描き終えたら大きさを戻す
				Graphics g = new Graphics();
				Game.App.Draw_helpMessage(g, new string('a', 31), 0);
				Assert.Equal(12, g.GetFont(null).GetSize());
			}
			finally { Language.Set(Language.JAPANESE); }
		}
	}
}
