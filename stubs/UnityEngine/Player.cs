// Stand-in for the Unity engine's host loop: creates the app, runs its frames and plays it from text commands read from standard input.
using System;
using System.Linq;
using System.Text;
using kairo.unity.form;
using kairo.unity.ui;

namespace UnityEngine
{
	//=============================================================================
	// クラス - Player
	//  コマンド (1行に1つ): left up right down fire soft1 soft2 0-9 * # (1フレーム押す),
	//  hold KEY N, tap X Y, text WORDS, yes / no / ok, wait N, quit
	//=============================================================================
	public static class Player
	{
		private static readonly string[] KEYS = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "*", "#",
			"", "", "", "", "left", "up", "right", "down", "fire", "soft1", "soft2" };
		private static IApplication app_;
		private static bool quit_;

		public static void Main(string[] args)
		{
			if (args.Length > 0 && args[0] == "server")
			{
				server.GameServer.Run(args);
				return;
			}
			try
			{
				Console.OutputEncoding = Encoding.UTF8;
				Console.InputEncoding = Encoding.UTF8;
			}
			catch (Exception) { }
			Dialog.ask_ = Ask;
			Start();
			Console.Write(Screen());
			Settle();
			Console.Write(Screen());
			string line;
			while (!quit_ && !Ended() && (line = Console.ReadLine()) != null)
			{
				try
				{
					Command(line.Trim());
				}
				catch (Exception e)
				{
					Console.WriteLine("[Error] " + e);
				}
				if (quit_) break;
				Console.Write(Screen());
			}
			if (Ended()) Console.WriteLine("[End]");
			app_.DoDestroy();
		}

		// メソッド - アプリを作って最初のフレーム (起動画面) を進める
		public static void Start()
		{
			app_ = new main.Main();
			app_.DoCreate();
			Frame(0);
		}

		// メソッド - 1フレーム (更新と描画)
		private static void Frame(int keys)
		{
			Canvas.GetInstance().SetKeys(keys);
			app_.DoUpdate();
			surface.GameView.GetInstance().ClearTouch();
			app_.DoDraw();
		}

		private static void Run(int frames)
		{
			for (int i = 0; i < frames && !Ended(); i++) Frame(0);
		}

		private static bool Ended()
		{
			return app_.terminated_ || app_.GetFormManager().GetFormsNum() == 0;
		}

		// メソッド - 起動画面の読み込みが終わるまで (最大300フレーム) 進め、タイトルの演出分も進める
		private static void Settle()
		{
			if (!(app_.GetFormManager().GetTopForm() is form.BootForm)) return;
			for (int i = 0; i < 300 && !Ended() && app_.GetFormManager().GetTopForm() is form.BootForm; i++) Frame(0);
			Run(100);
		}

		private static int Key(string name)
		{
			int i = Array.IndexOf(KEYS, name);
			return i < 0 || name.Length == 0 ? 0 : 1 << i;
		}

		// メソッド - コマンドを1つ実行して、起動画面に戻ったらそれが終わるまで進める
		public static void Command(string line)
		{
			Do(line);
			Settle();
		}

		private static void Do(string line)
		{
			string[] w = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0) return;
			switch (w[0])
			{
				case "quit": quit_ = true; return;
				case "wait": Run(int.Parse(w[1])); return;
				case "yes": Dialog.answers_.Enqueue(1); return;
				case "no": Dialog.answers_.Enqueue(2); return;
				case "ok": Dialog.answers_.Enqueue(1); return;
				case "text": kfw.panel.MainPanel.texts_.Enqueue(w.Length > 1 ? line.Substring(4).Trim() : null); return;
				case "tap":
					if (!surface.GameView.GetInstance().Tap(int.Parse(w[1]), int.Parse(w[2]))) Console.WriteLine("[Tap] nothing there");
					Run(4);
					return;
				case "hold": Press(Key(w[1]), int.Parse(w[2])); return;
			}
			if (Key(w[0]) == 0)
			{
				Console.WriteLine("[?] keys: left up right down fire soft1 soft2 0-9 * #; hold KEY N, tap X Y, text WORDS, yes, no, ok, wait N, quit");
				return;
			}
			Press(Key(w[0]), 1);
		}

		// メソッド - N フレーム押して離す
		private static void Press(int key, int frames)
		{
			if (key == 0) throw new ArgumentException("no such key");
			for (int i = 0; i < frames && !Ended(); i++) Frame(key);
			Run(4);
		}

		// メソッド - ダイアログの答えを次の行から (yes = 1, no = 2, ok = 1; 入力の終わりとquitは no)
		private static int Ask()
		{
			for (;;)
			{
				string line = Console.ReadLine();
				if (line == null) return 2;
				line = line.Trim();
				if (line == "yes" || line == "ok") return 1;
				if (line == "no") return 2;
				if (line == "quit") { quit_ = true; return 2; }
				Console.WriteLine("[Dialog] answer yes, no or ok");
			}
		}

		// メソッド - 一番上のフォーム、ソフトキー、最後のフレームの文字 (上から)
		public static string Screen()
		{
			FormBase top = app_.GetFormManager().GetTopForm();
			string[] soft = Canvas.GetInstance().softLabel_;
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("[Form] " + (top == null ? "(none)" : top.ToString()));
			sb.AppendLine("[Soft] " + soft[0] + " | " + soft[1]);
			foreach (var t in Graphics.texts_.OrderBy(t => t.y).ThenBy(t => t.x))
			{
				sb.AppendLine(t.x.ToString().PadLeft(4) + "," + t.y.ToString().PadLeft(4) + "  " + t.s.Replace("\n", "\\n"));
			}
			return sb.AppendLine().ToString();
		}
	}
}
