// Stand-in for the phone's native plug-ins (native.AppPlugin, native.WebBoxPlugin): keep their state and report it on stdout.
using System;

namespace native
{
	//=============================================================================
	// クラス - AppPlugin (アプリのプラグイン)
	//=============================================================================
	public static class AppPlugin
	{
		public static bool inited_;
		public static int language_;

		public static void Init(int language, bool print, string publicKey)
		{
			inited_ = true;
			language_ = language;
		}

		public static void Finish()
		{
			inited_ = false;
		}
	}

	//=============================================================================
	// クラス - WebBoxPlugin (端末のウェブビュー)
	//=============================================================================
	public static class WebBoxPlugin
	{
		public static bool created_;
		public static bool visible_;
		public static string url_;
		public static int x_, y_, w_, h_;

		public static bool Create()
		{
			if (!created_) Console.WriteLine("[WebBox] create");
			created_ = true;
			return true;
		}

		public static void SetViewRect(int x, int y, int w, int h)
		{
			x_ = x; y_ = y; w_ = w; h_ = h;
		}

		public static void LoadUrl(string url)
		{
			url_ = url;
			Console.WriteLine("[WebBox] load " + url);
		}

		public static bool Visible() { return created_ && visible_; }

		public static void SetVisible(bool visible)
		{
			if (visible != visible_) Console.WriteLine("[WebBox] " + (visible ? "show " + x_ + "," + y_ + " " + w_ + "x" + h_ + " " + url_ : "hide"));
			visible_ = visible;
		}

		public static void Dispose()
		{
			created_ = false;
			visible_ = false;
			Console.WriteLine("[WebBox] dispose");
		}
	}
}
