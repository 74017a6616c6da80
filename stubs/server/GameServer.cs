// Stand-in for the game's server (registration, net high scores, resource download, sent save data): a small HTTP server on 127.0.0.1.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace server
{
	public class GameServer
	{
		private HttpListener listener_;
		private int version_;
		private string scores_ = "0,0";
		private string dir_;

		// メソッド - `server [port] [version]`: 止められるまで応答する
		public static void Run(string[] args)
		{
			int port = 8080, version = 204, k = 0, v;
			foreach (string a in args)
			{
				if (!int.TryParse(a, out v)) continue;
				if (k++ == 0) port = v; else version = v;
			}
			Start(port, version);
			Console.WriteLine("GameServer: http://127.0.0.1:" + port + "/");
			Thread.Sleep(Timeout.Infinite);
		}

		public static GameServer Start(int port)
		{
			return Start(port, 204);
		}

		private static GameServer Start(int port, int version)
		{
			GameServer s = new GameServer();
			s.version_ = version;
			s.dir_ = Environment.GetEnvironmentVariable("PROGRAM_SERVER_DIR");
			if (string.IsNullOrEmpty(s.dir_)) s.dir_ = "server_data";
			s.listener_ = new HttpListener();
			s.listener_.Prefixes.Add("http://127.0.0.1:" + port + "/");
			s.listener_.Start();
			new Thread(s.Loop) { IsBackground = true }.Start();
			return s;
		}

		public void Stop()
		{
			listener_.Close();
		}

		private void Loop()
		{
			while (listener_.IsListening)
			{
				HttpListenerContext c;
				try { c = listener_.GetContext(); } catch (Exception) { return; }
				try { Answer(c); } catch (Exception e) { Console.Error.WriteLine(e); }
				finally { c.Response.Close(); }
			}
		}

		// メソッド - 1つの要求に答える
		private void Answer(HttpListenerContext c)
		{
			HttpListenerRequest req = c.Request;
			bool post = req.HttpMethod == "POST";
			byte[] body = new byte[0];
			if (post)
			{
				MemoryStream ms = new MemoryStream();
				req.InputStream.CopyTo(ms);
				body = ms.ToArray();
			}
			byte[] res = null;
			switch (req.Url.AbsolutePath)
			{
			case "/regist":
				res = Text("0\n" + version_ + "\n");
				break;
			case "/score":
				if (post) scores_ = Encoding.UTF8.GetString(body).Trim();
				res = Text("0\n" + scores_ + "\n");
				break;
			case "/dl":
				MemoryStream blob = new MemoryStream();
				foreach (byte[] r in kairo.unity.io.RecordStore.Packaged())
				{
					blob.Write(new byte[] { (byte)(r.Length >> 24), (byte)(r.Length >> 16), (byte)(r.Length >> 8), (byte)r.Length });
					blob.Write(r);
				}
				res = blob.ToArray();
				break;
			case "/send":
				if (!post) break;
				Directory.CreateDirectory(dir_);
				File.WriteAllBytes(Path.Combine(dir_, "save.bin"), body);
				File.WriteAllText(Path.Combine(dir_, "send.txt"), req.QueryString["text"] ?? "");
				res = Text("OK");
				break;
			case "/sp":
				string f = Path.Combine(dir_, "save.bin");
				if (File.Exists(f)) res = File.ReadAllBytes(f);
				break;
			}
			if (res == null)
			{
				c.Response.StatusCode = 404;
				return;
			}
			c.Response.ContentLength64 = res.Length;
			c.Response.OutputStream.Write(res, 0, res.Length);
		}

		private static byte[] Text(string s)
		{
			return Encoding.UTF8.GetBytes(s);
		}
	}
}
