// Stand-in for the maker's framework (kairo.unity.util.Language): the current language (Japanese unless set; kept in the save folder) and the text tables.
using System.Collections.Generic;
using System.IO;
using kairo.unity.io;

namespace kairo.unity.util
{
	public static class Language
	{
		public const int JAPANESE = 0;
		public const int ENGLISH = 1;
		private static readonly string[] CODES = { "ja", "en-US" };

		private static int lang_ = JAPANESE;
		private static Dictionary<string, string[]> texts_ = new Dictionary<string, string[]>();
		private static string[][] softLabelTable_;

		// メソッド - 言語の設定 (列の番号: 0=日本語, 1=英語; セーブフォルダの language に残す)
		public static void Set(int lang)
		{
			lang_ = lang;
			File.WriteAllText(FileName(), "" + lang);
		}

		// メソッド - 残した言語を読む (起動時; 無ければ日本語)
		public static void Load()
		{
			lang_ = File.Exists(FileName()) ? int.Parse(File.ReadAllText(FileName())) : JAPANESE;
		}

		private static string FileName() { return Path.Combine(RecordStore.SaveDir(), "language"); }

		public static int Get() { return lang_; }
		public static bool Japanese() { return lang_ == JAPANESE; }
		public static bool English() { return lang_ == ENGLISH; }
		public static string GetLanguageCode() { return lang_ < CODES.Length ? CODES[lang_] : null; }

		public static void SetSoftLabelTable(string[][] table) { softLabelTable_ = table; }

		// メソッド - ソフトキーの表示名を今の言語に (softkey.txt: 列0 = 日本語)
		public static string TranslateSoftLabel(string label)
		{
			if (lang_ == JAPANESE || label == null || softLabelTable_ == null) return label;
			foreach (string[] row in softLabelTable_)
			{
				if (row.Length > lang_ && row[0] == label) return row[lang_];
			}
			return label;
		}

		// メソッド - テキスト表 (列0 = 日本語)
		public static void SetTextTable(string[][] table)
		{
			texts_.Clear();
			foreach (string[] row in table)
			{
				if (row.Length > 0) texts_[row[0]] = row;
			}
		}

		// メソッド - 日本語のテキストを今の言語に (無ければ日本語のまま)
		public static string TranslateText(string text, bool flag)
		{
			string[] row;
			if (lang_ == JAPANESE || text == null || !texts_.TryGetValue(text, out row)) return text;
			return (lang_ < row.Length && row[lang_].Length > 0) ? row[lang_] : text;
		}

		public static string LT(string text, string arg)
		{
			return StringUtil.Replace(TranslateText(text, true), arg);
		}
	}
}
