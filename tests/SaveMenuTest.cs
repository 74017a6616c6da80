using System;
using System.IO;
using Xunit;
using kairo.unity.ui;
using main;
using form;

namespace tests
{
	// セーブとロード、メニューの「その他」(設定・マニュアル・ハイスコア・終了・タイトルへ)
	public class SaveMenuTest
	{
		// 街からメニューの「その他」を開いて、その n 番目を選ぶ
		private static string Other(int n)
		{
			Game.NewTown();
			Game.Said("soft2", "up", "fire");
			for (int i = 0; i < n; i++) Game.Said("down");
			return Game.Said("fire", "wait 2");
		}

		[Fact]
		public void SaveFromTheMenuThenContinueFromTheSlot()
		{
			AppData ad = Game.App;
			Game.NewTown();
			ad.SubMoney(500, 2);
			ad.save_.lngs[AppData.SAVEL_MONEY] = 54321;
			game.UserData ud = game.UserData.GetInstance();
			ud.SetSelectQuest((game.Quest)ad.quests_.ElementAt(1));	// 実行中のクエストと収支も残る
			ud.questActWeekNum_ = 3;
			ud.joinQuestList_.AddElement(new java.lang.JInteger(2));
			Game.Said("soft2", "up", "fire");
			string s = Game.Said("fire", "wait 2");
			Assert.Contains("ゲームセーブ完了", s);
			Assert.Contains("GameForm", Game.Said("fire"));
			Assert.True(ad.LoadSystem());
			Assert.Equal("すこやか冒険村", ad.sysSave_.strs[AppData.SYSSAVES_SAVE1_NAME]);
			Assert.Equal("54321", ad.sysSave_.strs[AppData.SYSSAVES_SAVE1_MONEY]);
			ad.save_.lngs[AppData.SAVEL_MONEY] = 1;
			Game.Title();
			s = Game.Said("fire");
			Assert.Contains("54,321Ｇ", s);
			Assert.Contains("つづきから", Game.Said("fire"));
			s = Game.Said("fire", "wait 2");
			Assert.Contains("GameForm", s);
			Assert.Contains("54,321Ｇ", s);
			ud = game.UserData.GetInstance();
			Assert.Same(ad.quests_.ElementAt(1), ud.selectQuest_);
			Assert.Equal(3, ud.questActWeekNum_);
			Assert.Equal(2, ((java.lang.JInteger)ud.joinQuestList_.ElementAt(0)).IntValue());
			Assert.Equal(500, ud.records_[ad.save_.ints[AppData.SAVEI_MONTH] % 12][2][1]);
		}

		[Fact]
		public void SlotDeleteAndNew()
		{
			AppData ad = Game.App;
			Game.NewTown();
			Game.Said("soft2", "up", "fire", "fire", "wait 2", "fire");
			Game.Title();
			string s = Game.Said("fire", "fire", "down", "down", "fire");
			Assert.Contains("消えてしまいます", s);
			Assert.Contains("SubForm:20", Game.Said("fire"));                // いいえ
			Assert.Contains("TitleForm:1", Game.Said("soft2"));              // 戻る: 消さない
			Assert.NotEqual(-1, ad.sysSave_.ints[AppData.SYSSAVEI_SAVE1_DATE]);
			s = Game.Said("fire", "down", "down", "fire", "left", "fire");    // はい
			Assert.Equal(-1, ad.sysSave_.ints[AppData.SYSSAVEI_SAVE1_DATE]);
			Assert.Contains("空きスロット", s);
			Assert.True(ad.LoadSystem());
			Assert.Equal(-1, ad.sysSave_.ints[AppData.SYSSAVEI_SAVE1_DATE]);
			Assert.Contains("新しい街", Game.Said("fire"));
		}

		[Fact]
		public void AutoSaveAtTheMonthEndContinuesFromTheBreakData()
		{
			AppData ad = Game.App;
			Game.NewTown();
			ad.save_.ints[AppData.SAVEI_WEEK] = AppData.ONE_DAY_WEEK - 1;
			ad.save_.ints[AppData.SAVEI_TIME] = AppData.WEEK_SECOND - 1;
			Game.Said("wait 3");
			long money = ad.save_.lngs[AppData.SAVEL_MONEY];
			Assert.Equal(100, ad.sysSave_.ints[AppData.SYSSAVEI_AUTO1_DATE]);
			Assert.Equal("" + money, ad.sysSave_.strs[AppData.SYSSAVES_AUTO1_MONEY]);
			ad.save_.lngs[AppData.SAVEL_MONEY] = 1;
			Game.Title();
			string s = Game.Said("fire", "up");
			Assert.Contains("中断データから再開", s);
			s = Game.Said("fire", "wait 2");
			Assert.Contains("GameForm", s);
			Assert.Contains("1年2月1週", s);
			Assert.Contains(MyFormBase.Unit(money, true) + "Ｇ", s);
			ad.sysSave_.ints[AppData.SYSSAVEI_AUTO1_DATE] = -1;
		}

		[Fact]
		public void ConfigSetsVolumesSpeedCurrencyOrientationAndSavesThem()
		{
			AppData ad = Game.App;
			int[] sys = ad.sysSave_.ints;
			string s = Other(1);
			Assert.Contains("SubForm:12", s);
			Game.Said("right");                                   // BGM 3 -> 4
			Assert.Equal(4, sys[AppData.SYSSAVEI_BGM_LEVEL]);
			Assert.Equal(204, SoundPlayer.GetInstance().volume_[0]);
			Game.Said("down", "left", "left", "left");            // SE 3 -> 0
			Assert.Equal(0, sys[AppData.SYSSAVEI_SE_LEVEL]);
			Assert.True(SoundPlayer.GetInstance().mute_[1]);
			sys[AppData.SYSSAVEI_OPEN_HIGHSPEED] = 0;
			Game.Said("down", "right");                           // 速度: クリア前は変えられない
			Assert.Equal(0, ad.save_.ints[AppData.SAVEI_GAME_SPEED]);
			sys[AppData.SYSSAVEI_OPEN_HIGHSPEED] = 1;
			Game.Said("right");
			Assert.Equal(1, ad.save_.ints[AppData.SAVEI_GAME_SPEED]);
			Game.Said("down", "down", "right");                   // 通貨: ドル
			Assert.Equal(1, sys[AppData.SYSSAVEI_CURRENCY]);
			Assert.Equal("$123", MyFormBase.YEN("円", 12345));
			Game.Said("down", "right");                           // 画面回転
			Assert.Equal(-1, sys[AppData.SYSSAVEI_SCREEN_ORIENTATION]);
			Assert.Contains("GameForm", Game.Said("soft2"));
			Assert.True(ad.LoadSystem());
			sys = ad.sysSave_.ints;
			Assert.Equal(new int[] { 4, 0, 1, -1 }, new int[] { sys[3], sys[4], sys[14], sys[13] });
			sys[3] = 3; sys[4] = 3; sys[14] = 0; sys[13] = 0; sys[9] = 0;
			ad.SaveSystem();
		}

		[Fact]
		public void ManualTurnsPagesAndCloses()
		{
			AppData ad = Game.App;
			string s = Other(2);
			Assert.Contains("SubForm:13", s);
			Assert.Contains("遊び方", s);
			s = Game.Said("right");
			Assert.Contains("【クエスト】", s);
			Assert.Contains("SubForm:13", Game.Said("left", "left"));   // 最後のページ (目次) へ回る
			Assert.Contains("GameForm", Game.Said("soft2"));
		}

		[Fact]
		public void HighScoresShowBothPages()
		{
			AppData ad = Game.App;
			Game.Title();
			ad.sysSave_.lngs[AppData.SYSSAVEL_HIGHSCORE] = 12345;
			ad.sysSave_.lngs[AppData.SYSSAVEL_MONEY_HIGHSCORE] = 67890;
			ad.sysSave_.strs[AppData.SYSSAVES_MONEY_HIGHSCORE_NAME] = "金持ち村";
			string s = Game.Said("down", "fire");
			Assert.Contains("ハイスコア 1/2", s);
			Assert.Contains("12,345P", s);
			s = Game.Said("right");
			Assert.Contains("ハイスコア 2/2", s);
			Assert.Contains("67,890Ｇ", s);
			Assert.Contains("金持ち村", s);
			Assert.Contains("TitleForm:0", Game.Said("soft2"));
			Assert.Contains("RankForm", Other(3));
			Assert.Contains("GameForm", Game.Said("soft2"));
		}

		[Fact]
		public void ExitAndBackToTitle()
		{
			string s = Other(4);
			Assert.Contains("ゲームを終了します", s);
			Assert.Contains("SubForm:10", Game.Said("fire"));              // いいえ
			Game.Said("fire", "left", "fire");                             // はい
			Assert.Equal(0, FormManager.GetInstance().GetFormsNum());
			Assert.Contains("TitleForm:0", Other(5));
		}
	}
}
