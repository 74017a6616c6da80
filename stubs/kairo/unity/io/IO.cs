// Stand-in for the maker's framework (kairo.unity.io): record stores as files in the save folder, packaged files, and HTTP.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;

namespace kairo.unity.io
{
	//=============================================================================
	// クラス - RecordStore
	//   <save>/rs<store>/<n> が レコードn (PROGRAM_SAVE_DIR, 既定は ./save)
	//   ストア1は最初に使うとき data/rs1.txt に並ぶファイルで作る
	//=============================================================================
	public class RecordStore
	{
		private string dir_;

		private RecordStore(string dir) { dir_ = dir; }

		// メソッド - セーブフォルダ (PROGRAM_SAVE_DIR, 既定は ./save)
		internal static string SaveDir()
		{
			string save = Environment.GetEnvironmentVariable("PROGRAM_SAVE_DIR");
			return string.IsNullOrEmpty(save) ? Path.Combine(Directory.GetCurrentDirectory(), "save") : save;
		}

		// メソッド - ストアのフォルダ (ストア1は無ければ作って中身を入れる)
		private static string Dir(int index)
		{
			string dir = Path.Combine(SaveDir(), "rs" + index);
			if (!Directory.Exists(dir))
			{
				Directory.CreateDirectory(dir);
				if (index == 1)
				{
					byte[][] recs = Packaged();
					for (int i = 0; i < recs.Length; i++) File.WriteAllBytes(Path.Combine(dir, "" + i), recs[i]);
				}
			}
			return dir;
		}

		// メソッド - data/rs1.txt の各行 (data/からのファイル名) のファイル
		internal static byte[][] Packaged()
		{
			string list = Path.Combine(AppContext.BaseDirectory, "data", "rs1.txt");
			if (!File.Exists(list)) return new byte[0][];
			List<string> names = new List<string>(File.ReadAllLines(list));
			while (names.Count > 0 && names[names.Count - 1].Trim().Length == 0) names.RemoveAt(names.Count - 1);
			byte[][] recs = new byte[names.Count][];
			for (int i = 0; i < recs.Length; i++)
			{
				string name = names[i].Trim();
				recs[i] = name.Length == 0 ? new byte[0] : File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "data", name));
			}
			return recs;
		}

		private string File_(int record) { return Path.Combine(dir_, "" + record); }

		public static void CreateRecordStore()
		{
			Dir(0);
			Dir(1);
		}

		public static RecordStore OpenRecordStore(int index)
		{
			return new RecordStore(Dir(index));
		}

		public static byte[] ReadRecord(int store, int record)
		{
			return OpenRecordStore(store).ReadRecord(record);
		}

		// メソッド - レコードを読む (無ければnull)
		public byte[] ReadRecord(int record)
		{
			string f = File_(record);
			return File.Exists(f) ? File.ReadAllBytes(f) : null;
		}

		public void WriteRecord(int record, byte[] data)
		{
			File.WriteAllBytes(File_(record), data);
		}

		public int GetNumRecords()
		{
			int n = 0;
			while (File.Exists(File_(n))) n++;
			return n;
		}

		public void AddRecord(byte[] data) { WriteRecord(GetNumRecords(), data); }
		public void AddRecord(int size) { AddRecord(new byte[size]); }

		public void RemoveLastRecord()
		{
			int n = GetNumRecords();
			if (n > 0) File.Delete(File_(n - 1));
		}

		public void RemoveAllRecord()
		{
			foreach (string f in Directory.GetFiles(dir_)) File.Delete(f);
		}

		public void CloseRecordStore() { }
	}

	//=============================================================================
	// クラス - Storage (アプリに同梱のファイル: data/<name>)
	//=============================================================================
	public static class Storage
	{
		public static byte[] Read(int type, bool flag, string name)
		{
			return File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "data", name));
		}
	}

	//=============================================================================
	// クラス - Http (postがnullならGET, あればPOST; 200以外は例外)
	//=============================================================================
	public static class Http
	{
		private static HttpClient client_ = new HttpClient() { Timeout = TimeSpan.FromSeconds(30) };

		public static byte[] Connect(string url, byte[] post, bool flag)
		{
			HttpResponseMessage res = post == null
				? client_.GetAsync(url).GetAwaiter().GetResult()
				: client_.PostAsync(url, new ByteArrayContent(post)).GetAwaiter().GetResult();
			if ((int)res.StatusCode != 200) throw new IOException("HTTP " + (int)res.StatusCode + " " + url);
			return res.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
		}
	}
}
