// Stand-in for the maker's framework (kairo.unity.util.StringUtil): splitting, replacing, padding and text entries of an archive.
using System.Collections.Generic;
using java.io;
using java.lang;

namespace kairo.unity.util
{
	public static class StringUtil
	{
		// メソッド - 区切り文字で分割 (空の要素も残す)
		public static string[] Split(string s, string sep)
		{
			return s.Split(sep);
		}

		public static string[] Split(string s, string sep, bool a, bool b, bool c)
		{
			return s.Split(sep);
		}

		// メソッド - <0>,<1>... をタブ区切りの引数で置き換え
		public static string Replace(string text, string arg)
		{
			if (text == null || arg == null) return text;
			string[] args = arg.Split('\t');
			for (int i = 0; i < args.Length; i++)
			{
				text = text.Replace("<" + i + ">", args[i]);
			}
			return text;
		}

		public static string Replace(string text, string oldStr, string newStr)
		{
			return text.Replace(oldStr, newStr);
		}

		// メソッド - 長さlenまで詰める (right=trueで右寄せ:左を詰める)
		public static string FormatString(string s, int len)
		{
			return FormatString(s, len, ' ', true);
		}

		public static string FormatString(string s, int len, char padding)
		{
			return FormatString(s, len, padding, true);
		}

		public static string FormatString(string s, int len, char padding, bool right)
		{
			return right ? s.PadLeft(len, padding) : s.PadRight(len, padding);
		}

		// メソッド - アーカイブのテキストを行ごとに (無ければnull)
		public static string[] LoadStringArray(JarInflater jar, string name)
		{
			InputStream input = jar.GetInputStream(name);
			if (input == null) return null;
			List<string> lines = new List<string>(JString.New(StreamUtil.Read(input)).Split('\n'));
			for (int i = 0; i < lines.Count; i++) lines[i] = lines[i].TrimEnd('\r');
			while (lines.Count > 0 && lines[lines.Count - 1].Length == 0) lines.RemoveAt(lines.Count - 1);
			return lines.ToArray();
		}
	}
}
