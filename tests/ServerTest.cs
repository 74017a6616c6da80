using System;
using System.IO;
using Xunit;
using kairo.unity.io;
using main;

namespace tests
{
	// The title's support commands against the game-server stand-in.
	public class ServerTest
	{
		[Fact]
		public void SendSaveDataReachesTheServerAndFailsPolitelyWithoutIt()
		{
			Game.NewTown();
			Game.Do("soft2", "soft1", "fire");
			Game.Title();
			var srv = server.GameServer.Start(Game.Port);
			string said;
			try { said = Game.Said("hold # 45", "1", "ok"); }
			finally { srv.Stop(); }
			Assert.Contains("送信完了", said);
			string dir = Path.Combine(Game.SaveDir, "server");
			Assert.Equal(RecordStore.ReadRecord(0, AppData.RSSYS_SAVE1), File.ReadAllBytes(Path.Combine(dir, "save.bin")));
			Assert.Contains("送信SYSTEM:", File.ReadAllText(Path.Combine(dir, "send.txt")));

			said = Game.Said("1", "ok");
			Assert.Contains(Game.App.GetHttpErrorText().Split('\n')[0], said);
			Assert.Contains("TitleForm:0", Game.Do("wait 5"));
		}

		[Fact]
		public void ReDownloadFetchesTheResourcesAndBootsAgain()
		{
			Game.Title();
			string rs1 = Path.Combine(Game.SaveDir, "rs1");
			File.WriteAllText(Path.Combine(rs1, "12"), "stale");
			Assert.Contains("ｴﾗｰ", Game.Said("hold # 45", "*", "yes", "ok"));
			Assert.Equal("stale", File.ReadAllText(Path.Combine(rs1, "12")));

			var srv = server.GameServer.Start(Game.Port);
			string said;
			try { said = Game.Said("hold # 45", "*", "yes"); }
			finally { srv.Stop(); }
			Assert.Contains("TitleForm:0", said);
			Assert.Equal(Storage.Read(3, false, "rs1/sound.txt"), File.ReadAllBytes(Path.Combine(rs1, "12")));
			Assert.Equal(1, Game.App.sysSave_.ints[AppData.SYSSAVEI_FLAG] & 1);
		}
	}
}
