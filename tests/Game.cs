using System;
using System.IO;
using Xunit;
using UnityEngine;
using kairo.unity.ui;
using main;
using form;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
	// The game as the player runs it: one app for the whole run, saves in a temporary folder.
	static class Game
	{
		public static readonly string SaveDir = Path.Combine(Path.GetTempPath(), "program-tests-" + Guid.NewGuid().ToString("N"));
		// The game-server stand-in's port on this machine (free when the run starts).
		public static readonly int Port = FreePort();
		static bool started_;

		// Runs the player's commands and returns what the screen shows after the last one.
		public static string Do(params string[] commands)
		{
			if (!started_)
			{
				started_ = true;
				Environment.SetEnvironmentVariable("PROGRAM_SAVE_DIR", SaveDir);
				Environment.SetEnvironmentVariable("PROGRAM_SERVER", "http://127.0.0.1:" + Port);
				Environment.SetEnvironmentVariable("PROGRAM_SERVER_DIR", Path.Combine(SaveDir, "server"));
				AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { Directory.Delete(SaveDir, true); } catch (Exception) { } };
				Player.Start();
				Player.Command("wait 0");
			}
			foreach (string c in commands) Player.Command(c);
			return Player.Screen();
		}

		static int FreePort()
		{
			var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			l.Start();
			int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		// Runs the commands and returns what the player printed, dialogs and URLs included.
		public static string Said(params string[] commands)
		{
			TextWriter old = Console.Out;
			var w = new StringWriter();
			Console.SetOut(w);
			try { return Do(commands) + w; }
			finally { Console.SetOut(old); }
		}

		public static AppData App { get { Do(); return AppData.GetInstance(); } }
		public static object Top { get { return FormManager.GetInstance().GetTopForm(); } }

		// Back to the title, as the menu's "タイトルへ" does.
		public static string Title()
		{
			Do();
			Dialog.answers_.Clear();
			FormManager.GetInstance().ChangeCurrentForm(AppData.GetInstance().frmTitle_);
			return Do("wait 100");
		}

		// A new town in slot 1 (overwriting it), at the town screen.
		public static string NewTown()
		{
			Title();
			Do("fire");
			if (AppData.GetInstance().sysSave_.ints[AppData.SYSSAVEI_SAVE1_DATE] != -1) Do("fire", "down", "fire", "left", "fire");
			else Do("fire");
			return Do("down", "down", "down", "fire", "wait 20");
		}
	}
}
