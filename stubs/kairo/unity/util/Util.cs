// Stand-in for the maker's framework (kairo.unity.util): BitUtil (bit masks), StreamUtil (stream helpers) and Log (prints to stderr).
using System;
using java.io;

namespace kairo.unity.util
{
	//=============================================================================
	// クラス - BitUtil (bitはマスク値)
	//=============================================================================
	public static class BitUtil
	{
		public static bool Check(int flags, int bit) { return (flags & bit) != 0; }
		public static int On(int flags, int bit) { return flags | bit; }
		public static int Off(int flags, int bit) { return flags & ~bit; }
	}

	//=============================================================================
	// クラス - StreamUtil
	//=============================================================================
	public static class StreamUtil
	{
		// メソッド - 最後まで読む
		public static byte[] Read(InputStream input)
		{
			ByteArrayOutputStream output = new ByteArrayOutputStream();
			byte[] buf = new byte[4096];
			int n;
			while ((n = input.Read(buf)) > 0)
			{
				output.Write(n == buf.Length ? buf : buf[..n]);
			}
			return output.ToByteArray();
		}

		// メソッド - ビッグエンディアンの2バイト
		public static short ReadShort(InputStream input)
		{
			int a = input.Read(), b = input.Read();
			if (b < 0) throw new System.IO.EndOfStreamException();
			return (short)((a << 8) | b);
		}

		public static void WriteShort(OutputStream output, short value)
		{
			output.Write((value >> 8) & 0xff);
			output.Write(value & 0xff);
		}
	}

	//=============================================================================
	// クラス - Log
	//=============================================================================
	public static class Log
	{
		public static void Info(string message) { Console.Error.WriteLine(message); }
		public static void Info(Exception e) { Console.Error.WriteLine(e); }

		public static void Info(string message, Exception e)
		{
			Console.Error.WriteLine(message);
			if (e != null) Console.Error.WriteLine(e);
		}
	}
}
