// Stand-in for the java.lang shim of the Java port: the members the game calls, with Java's behaviour on .NET types.
using System;
using System.Text;
using System.Threading;

namespace java.lang
{
	//=============================================================================
	// インターフェース - JRunnable
	//=============================================================================
	public interface JRunnable
	{
		void Run();
	}

	//=============================================================================
	// クラス - JThread (JRunnableを自分のスレッドで実行)
	//=============================================================================
	public class JThread
	{
		private JRunnable target_;

		public JThread(JRunnable target)
		{
			target_ = target;
		}

		public void Start()
		{
			Thread th = new Thread(target_.Run);
			th.IsBackground = true;
			th.Start();
		}

		public static void Sleep(long millis)
		{
			Thread.Sleep((int)millis);
		}
	}

	//=============================================================================
	// クラス - JString
	//=============================================================================
	public static class JString
	{
		// メソッド - UTF-8のバイト列から文字列 (BOMは除く)
		public static string New(byte[] bytes)
		{
			int ofs = (bytes.Length >= 3 && bytes[0] == 0xEF && bytes[1] == 0xBB && bytes[2] == 0xBF) ? 3 : 0;
			return Encoding.UTF8.GetString(bytes, ofs, bytes.Length - ofs);
		}

		public static string New(string s) { return s; }
		public static string ValueOf(int v) { return v.ToString(); }
		public static string ValueOf(long v) { return v.ToString(); }
		public static string ValueOf(string v) { return v == null ? "null" : v; }
	}

	//=============================================================================
	// クラス - StringEx (Javaの文字列メソッド)
	//=============================================================================
	public static class StringEx
	{
		public static int Length(string s) { return s.Length; }
		public static char CharAt(string s, int index) { return s[index]; }
		public static string SubstringJ(string s, int beginIndex) { return s.Substring(beginIndex); }
		public static string SubstringJ(string s, int beginIndex, int endIndex) { return s.Substring(beginIndex, endIndex - beginIndex); }
	}

	//=============================================================================
	// クラス - JInteger
	//=============================================================================
	public class JInteger
	{
		private int value_;

		public JInteger(int value) { value_ = value; }
		public int IntValue() { return value_; }
		public static int ParseInt(string s) { return int.Parse(s); }
		public override bool Equals(object o) { return o is JInteger && ((JInteger)o).value_ == value_; }
		public override int GetHashCode() { return value_; }
		public override string ToString() { return value_.ToString(); }
	}

	//=============================================================================
	// クラス - JLong
	//=============================================================================
	public static class JLong
	{
		public static long ParseLong(string s) { return long.Parse(s); }
	}

	//=============================================================================
	// クラス - JMath
	//=============================================================================
	public static class JMath
	{
		public static long Abs(long v) { return Math.Abs(v); }
		public static double Sqrt(double v) { return Math.Sqrt(v); }
	}

	//=============================================================================
	// クラス - JSystem
	//=============================================================================
	public static class JSystem
	{
		public static long CurrentTimeMillis() { return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }
		public static void Arraycopy(Array src, int srcPos, Array dest, int destPos, int length) { Array.Copy(src, srcPos, dest, destPos, length); }
		public static void Gc() { GC.Collect(); }
	}

	//=============================================================================
	// クラス - JRuntime
	//=============================================================================
	public class JRuntime
	{
		private static JRuntime instance_ = new JRuntime();

		public static JRuntime GetRuntime() { return instance_; }

		// メソッド - ヒープの空き (バイト)
		public long FreeMemory()
		{
			return Math.Max(0, GC.GetGCMemoryInfo().TotalAvailableMemoryBytes - GC.GetTotalMemory(false));
		}
	}
}
