using System;
using System.Diagnostics;
using System.IO;
using Xunit;
using kairo.unity.ui;
using kairo.unity.util;
using main;
using form;

namespace tests
{
	// 起動・タイトル・セーブスロット・新しい街
	public class TitleTest
	{
		[Fact]
		public void FirstStartCreatesTheSavesAndLoadsTextsDataAndResources()
		{
			Game.Title();
			string rs0 = Path.Combine(Game.SaveDir, "rs0");
			Directory.Delete(rs0, true);
			AppData ad = Game.App;
			FormManager.GetInstance().ChangeCurrentForm(ad.frmBoot_);
			string s = Game.Do("wait 1");
			Assert.Contains("TitleForm:0", s);
			for (int i = 0; i <= 3; i++) Assert.True(File.Exists(Path.Combine(rs0, "" + i)), "record " + i);
			Assert.True(ad.LoadSystem());
			Assert.Equal(3, ad.sysSave_.ints[AppData.SYSSAVEI_BGM_LEVEL]);
			Assert.Equal(-1, ad.sysSave_.ints[AppData.SYSSAVEI_SAVE1_DATE]);
			Assert.True(ad.characterData_.Length > 10 && ad.tenantData_.Length > 1 && ad.manualTexts_.Length > 1);
			Assert.True(ad.resCom_.img.Length > 0 && ad.resSound_.sound.Length > 0 && ad.frmTitle_.resTitle_.img.Length > 0);
			Language.Set(Language.ENGLISH);
			Assert.Equal("Healthy Village", MyFormBase.LT("すこやか冒険村"));
			Language.Set(Language.JAPANESE);
		}

		[Fact]
		public void TitleMenuMovesUpAndDownAndFires()
		{
			Game.Title();
			Assert.Contains("RankForm", Game.Said("down", "fire"));
			Assert.Contains("TitleForm:0", Game.Said("soft2"));
			Assert.Contains("TitleForm:1", Game.Said("down", "up", "up", "fire"));
			Assert.Contains("TitleForm:0", Game.Said("soft2"));
		}

		[Fact]
		public void ExitDialogAndSiteSoftKey()
		{
			Game.Title();
			string s = Game.Said("soft2");
			Assert.Contains("ゲームを終了します", s);
			Assert.Contains("TitleForm:0", Game.Said("fire"));  // いいえ
			Canvas.url_ = null;
			Game.Said("soft1");
			Assert.Equal(kairo.common.cfg.Config.URL_SITE, Canvas.url_);
			Game.Said("soft2", "left", "fire");                // はい
			Assert.Equal(0, FormManager.GetInstance().GetFormsNum());
			Game.Title();
		}

		[Fact]
		public void BannerOpensTheStoreTwiceThenHides()
		{
			AppData ad = Game.App;
			Game.Do();
			ad.sysSave_.bins[3] = new byte[0];
			Game.Title();
			for (int i = 1; i <= 2; i++)
			{
				Canvas.url_ = null;
				Game.Said("tap 60 150");
				Assert.StartsWith("market://details?id=com.example.app_ja", Canvas.url_);
				Assert.Equal(i, ad.frmTitle_.kairoAdClickNum_);
			}
			Canvas.url_ = null;
			Game.Said("tap 60 150");
			Assert.Null(Canvas.url_);
			Assert.True(ad.LoadSystem());    // 回数はシステムセーブに残る
			Game.Title();
			Assert.Equal(2, ad.frmTitle_.kairoAdClickNum_);
			Game.Said("tap 60 150");
			Assert.Null(Canvas.url_);
			ad.sysSave_.bins[3] = new byte[0];
			ad.SaveSystem();
		}

		[Fact]
		public void LanguageButtonSwitchesAndRestarts()
		{
			Game.Title();
			string s = Game.Said("tap 200 10", "fire");
			Assert.True(Language.English());
			Assert.Contains("日本語", s);
			Assert.Contains("Save slot 1/2", s);
			Assert.Contains("| Back", s);
			s = Game.Said("tap 200 10", "fire");
			Assert.True(Language.Japanese());
			Assert.Contains("セーブスロット 1/2", s);
			Game.Title();
		}

		[Fact]
		public void EnglishChosenStaysAfterARestart()
		{
			string dir = Path.Combine(Game.SaveDir, "restart");
			Run(dir, "tap 200 10");		// タイトルの English
			string s = Run(dir, "fire", "fire", "down", "down", "down", "fire", "wait 20", "soft2");
			Assert.Contains("[Soft] Site |", s);
			Assert.Contains("New Town", s);
			Assert.Contains("Yr1 Mo1 Wk1", s);
			Assert.Contains("▶Build", s);
		}

		// プログラムを別のプロセスで起動して、プレイヤーのコマンドを渡す (quit まで)
		static string Run(string dir, params string[] commands)
		{
			ProcessStartInfo psi = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Program.dll"))
				{ RedirectStandardInput = true, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 };
			psi.Environment["PROGRAM_SAVE_DIR"] = dir;
			using (Process p = Process.Start(psi))
			{
				p.StandardInput.Write(string.Join("\n", commands) + "\nquit\n");
				p.StandardInput.Close();
				string s = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				return s;
			}
		}

		[Fact]
		public void NewGameTakesTheNamesAndGender()
		{
			Game.Title();
			string s = Game.Said("fire");
			if (s.Contains("空きスロット")) s = Game.Said("fire");
			else s = Game.Said("fire", "down", "fire", "left", "fire");   // はじめから: 上書きを確認
			Assert.Contains("新しい街", s);
			s = Game.Said("text ダンジョン村", "fire", "down", "text 勇者", "fire", "down", "right", "down", "fire", "wait 5");
			Assert.Contains("GameForm", s);
			Assert.Contains("ダンジョン村", s);
			AppData ad = Game.App;
			Assert.Equal("勇者", ad.characterData_[0].GetName());
			Assert.Equal(1, ad.characterData_[0].gender_);
			Assert.Equal("ダンジョン村", ad.save_.strs[AppData.SAVES_NAME]);
		}
	}
}
