// Stand-in for the maker's framework (kairo.common.cfg.Config): the settings of the full release build for Google Play.
using System;

namespace kairo.common.cfg
{
	public static class Config
	{
		// ビルドの設定 (リリース版)
		public const bool PRINT = false;
		public const bool DEBUG = false;
		public const bool DEBUG_CMD = false;
		public const bool DEBUG_CMD_DEV = false;
		public const bool DEBUG_FAST = false;
		public const bool DEBUG_SLOW = false;
		public const bool COUNT_ENABLE = false;
		public const bool SHOW_FPS = false;
		public const bool SHOW_MEM = false;
		public const bool FPS_UNLIMITED = false;
		public const bool TRIAL_VERSION = false;
		public const bool ADMOB_ENABLE = false;
		public const bool PTW = false;
		public const bool REGIST_ENABLE = false;
		public const string BASE64_PUBLIC_KEY = "";

		// サーバー (環境変数 PROGRAM_SERVER, 既定はこのマシン)
		public static readonly string SERVER = Environment.GetEnvironmentVariable("PROGRAM_SERVER") is string s && s.Length > 0 ? s.TrimEnd('/') : "http://127.0.0.1:8080";
		public static readonly string URL_REGIST = SERVER + "/regist";
		public static readonly string URL_SCORE = SERVER + "/score";
		public static readonly string URL_DL = SERVER + "/dl";
		public static readonly string URL_SEND = SERVER + "/send";
		public static readonly string URL_SITE = SERVER + "/site";
		public static readonly string URL_SP = SERVER + "/sp?app=1";
		public static readonly string URL_VERSIONUP = SERVER + "/versionup";

		// 描画の数 (PrintForm)
		public static int drawImageCount_;
		public static int drawStringCount_;
		public static int drawShapeCount_;
		public static int drawImageArea_;
		public static int drawSourceImageArea_;
		public static int createImageArea_;
	}
}
