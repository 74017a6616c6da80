using System;
using Xunit;
using kairo.unity.form;
using kairo.unity.ui;
using kairo.unity.util;
using main;
using form;

namespace tests
{
	// Main のエラー処理とジングル、お金と数の書式、デバッグ表示、WebBox
	public class AppTest
	{
		// 更新で例外を投げるフォーム
		private class Broken : FormBase
		{
			public Broken() : base(77) { }
			public override bool Update() { throw new InvalidOperationException("broken update"); }
			public override string ToString() { return "Broken"; }
		}

		private static string Fail(string command)
		{
			FormManager.GetInstance().Push(new Broken());
			return Game.Said(command);
		}

		[Fact]
		public void AnErrorInAnUpdateShowsTheDialogLogsItAndEndsTheForms()
		{
			AppData ad = Game.App;
			Game.NewTown();
			ad.sysSave_.strs[AppData.SYSSAVES_ERROR] = "";
			string s = Fail("wait 1");
			Assert.Contains("[Dialog] ｴﾗｰ: エラーが発生しました。", s);
			Assert.Equal(0, FormManager.GetInstance().GetFormsNum());
			Assert.True(Main.GetInstance().terminated_);
			Main.GetInstance().terminated_ = false;
			Assert.True(ad.LoadSystem());
			string log = ad.sysSave_.strs[AppData.SYSSAVES_ERROR];
			Assert.Contains("broken update", log);
			Assert.Contains("GameForm:0\nBroken\n", log);
			// # を押していたら例外の表示フォーム
			Game.NewTown();
			Assert.Contains("SpForm", Fail("hold # 1"));
			Assert.False(Main.GetInstance().terminated_);
			// 起動中 (ゲームのデータなし) はログを残さない
			Game.Title();
			ad.save_ = null;
			ad.sysSave_.strs[AppData.SYSSAVES_ERROR] = "";
			Assert.Contains("[Dialog] ｴﾗｰ", Fail("wait 1"));
			Assert.Equal("", ad.sysSave_.strs[AppData.SYSSAVES_ERROR]);
			Main.GetInstance().terminated_ = false;
			Game.Title();
		}

		[Fact]
		public void JingleLowersTheBgmUntilTwentyFramesAfterItEnds()
		{
			AppData ad = Game.App;
			Game.NewTown();
			SoundPlayer sp = SoundPlayer.GetInstance();
			ad.PlayJingle(6);
			Assert.Equal(0, sp.volume_[0]);
			Game.Do("wait 25");
			Assert.Equal(0, sp.volume_[0]);
			Assert.NotNull(Main.GetJingle());
			Game.Do("wait 10");
			Assert.Null(Main.GetJingle());
			Assert.Equal(ad.sysSave_.ints[AppData.SYSSAVEI_BGM_LEVEL] * 51, sp.volume_[0]);
		}

		[Fact]
		public void MoneyAndNumberFormats()
		{
			AppData ad = Game.App;
			Game.Title();
			Assert.Equal("-1,234,567", MyFormBase.Unit(-1234567, true));
			Assert.Equal("1234", MyFormBase.Unit(1234, false));
			Assert.Equal("100", MyFormBase.Unit(100, true));
			Assert.Equal("12,345円", MyFormBase.Yen(12345));
			Assert.Equal("1,234万円", MyFormBase.Manyen(1234));
			Assert.Equal("1,234万", MyFormBase.Manyen(1234, true));
			Assert.Equal("12,345Ｇ", MyFormBase.YEN("Ｇ", 12345));
			Assert.Equal("12,345円", MyFormBase.YEN("円", 12345));
			Assert.Equal("12345P", MyFormBase.YEN("P", 12345, false));
			Assert.Equal("5万", MyFormBase.UNI("万", 5));
			ad.sysSave_.ints[AppData.SYSSAVEI_CURRENCY] = 1;      // ドル
			Assert.Equal("$123", MyFormBase.YEN("円", 12345));
			Assert.Equal("$1.5K", MyFormBase.YEN("万円", 15));
			Assert.Equal("123P", MyFormBase.YEN("P", 12345));
			Assert.Equal("12,345Ｇ", MyFormBase.YEN("Ｇ", 12345));
			ad.sysSave_.ints[AppData.SYSSAVEI_CURRENCY] = 0;
			Language.Set(Language.ENGLISH);
			try
			{
				Assert.Equal("¥12,345", MyFormBase.YEN("円", 12345));
				Assert.Equal("¥150K", MyFormBase.YEN("万", 15));
				Assert.Equal("50k", MyFormBase.UNI("万", 5));
				Assert.Equal("1,000", MyFormBase.UNI("P", 1000));
				Assert.Equal("Save slot 2/2", MyFormBase.LT("セーブスロット <0>/2", 2));
				Assert.Equal("未訳", MyFormBase.LT("未訳"));
			}
			finally { Language.Set(Language.JAPANESE); }
		}

		[Fact]
		public void PrintFormDrawsOverTheTitleAndLeavesItTheKeys()
		{
			Game.Title();
			PrintForm p = new PrintForm();
			FormManager.GetInstance().Push(p);
			string s = Game.Do("wait 2");
			Assert.Contains("TitleForm:0", s);
			Assert.Contains("スタート", s);
			Assert.Contains("RankForm", Game.Do("down", "fire"));
			Assert.Same(p, FormManager.GetInstance().GetForm(1));
			Game.Title();
		}

		[Fact]
		public void WebBoxPlacesLoadsShowsAndDisposesTheView()
		{
			WebBox w = WebBox.Create();
			Assert.NotNull(w);
			Graphics g = new Graphics();
			g.SetOrigin(10, 20);
			w.SetViewRect(g, 5, 6, 100, 50);
			Assert.Equal(new[] { 15, 26, 100, 50 }, new[] { native.WebBoxPlugin.x_, native.WebBoxPlugin.y_, native.WebBoxPlugin.w_, native.WebBoxPlugin.h_ });
			w.LoadUrl("http://example/news");
			w.SetVisible(true);
			Assert.True(w.Visible());
			Assert.Equal("http://example/news", native.WebBoxPlugin.url_);
			w.Dispose();
			Assert.False(w.Visible());
		}
	}
}
