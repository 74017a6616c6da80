// Stand-in for the maker's framework (kairo.unity.ui): the application (IApplication), the keypad (Canvas, CVK) and the phone's dialog; the player drives them.
using System;
using System.Collections.Generic;
using kairo.unity.form;
using kairo.unity.surface;
using kairo.unity.util;

namespace kairo.unity.ui
{
	//=============================================================================
	// クラス - IApplication (アプリ本体; プレイヤーがDo*を呼ぶ)
	//=============================================================================
	public class IApplication
	{
		private static IApplication current_;
		// フレーム数 (音の再生時間に使う)
		public static long frames_;
		// Terminateされたか (プレイヤーが見る)
		public bool terminated_;
		private int width_ = 240;
		private int height_ = 280;
		private int orientation_ = 1;

		public static IApplication GetCurrentApp() { return current_; }

		protected void Init(IApplication app)
		{
			current_ = app;
		}

		protected virtual void OnCreate() { }
		protected virtual void OnUpdate() { }
		protected virtual void OnDraw() { }
		protected virtual void OnSuspend() { }
		protected virtual void OnResume() { }
		protected virtual void OnDestroy() { }

		// メソッド - プレイヤーからの呼び出し口
		public void DoCreate() { Language.Load(); OnCreate(); }
		public void DoUpdate() { frames_++; OnUpdate(); }
		public void DoDraw() { OnDraw(); }
		public void DoDestroy() { OnDestroy(); }

		public void Terminate() { terminated_ = true; }

		public virtual FormManagerBase GetFormManager() { return null; }

		// メソッド - 画面の向き (-1 = 本体の向きに合わせる)
		public int GetOrientation() { return orientation_; }
		public void SetOrientation(int orientation) { if (orientation != -1) orientation_ = orientation; }
		public void ResetOrientation() { orientation_ = 1; }

		public void SetViewport(int width, int height) { width_ = width; height_ = height; }
		public int GetWidth() { return width_; }
		public int GetHeight() { return height_; }
		public string GetPackageName() { return "jp.program.game"; }
		public bool Focus() { return true; }
	}

	//=============================================================================
	// クラス - NotPermitException (起動が許されない)
	//=============================================================================
	public class NotPermitException : Exception
	{
		public string DisplayMessage;

		public NotPermitException(string message) : base(message)
		{
			DisplayMessage = message;
		}
	}

	//=============================================================================
	// クラス - CVK (キーのビット)
	//=============================================================================
	public class CVK
	{
		public const int VK_LEFT = 1 << 16;
		public const int VK_UP = 1 << 17;
		public const int VK_RIGHT = 1 << 18;
		public const int VK_DOWN = 1 << 19;
		public const int VK_FIRE = 1 << 20;
	}

	//=============================================================================
	// クラス - Canvas (キー状態: プレイヤーが毎フレームSetKeysで押下中のキーを渡す)
	//=============================================================================
	public class Canvas
	{
		private static Canvas instance_;
		// 最後にブラウザへ渡したURL
		public static string url_;
		public string[] softLabel_ = new string[4];
		private int held_;
		private int prev_;
		private int click_;
		private int ignore_;
		private int[] count_ = new int[32];
		private int repeat_ = 10;
		private SurfaceManagerBase surface_ = new SurfaceManagerBase();

		public static Canvas GetInstance()
		{
			if (instance_ == null) instance_ = new Canvas();
			return instance_;
		}

		// メソッド - このフレームの押下中キー (KeyClickの分も足す)
		public void SetKeys(int held)
		{
			held |= click_;
			click_ = 0;
			prev_ = held_;
			held_ = held;
			ignore_ &= held;
			for (int i = 0; i < 32; i++)
			{
				count_[i] = (held & (1 << i)) != 0 ? count_[i] + 1 : 0;
			}
		}

		public bool CheckKeyState(int key) { return (held_ & ~ignore_ & key) != 0; }
		public bool CheckKeyPulse(int key) { return (held_ & ~prev_ & ~ignore_ & key) != 0; }

		// メソッド - 押した時と、押し続けている間はリピート間隔ごと
		public bool CheckKeyRepeat(int key)
		{
			key &= ~ignore_;
			for (int i = 0; i < 32; i++)
			{
				if ((key & (1 << i)) != 0 && count_[i] > 0 && (count_[i] - 1) % repeat_ == 0) return true;
			}
			return false;
		}

		public void SetKeyRepeatInterval(int frames) { repeat_ = Math.Max(1, frames); }
		public void SetKeyDoubleInterval(int frames) { }
		public int GetKeypadState() { return held_; }

		// メソッド - 押されているキーを離されるまで無視する
		public void DecideKeyState() { ignore_ = held_; }

		// メソッド - 次のフレームで押したことにする
		public void KeyClick(int key) { click_ |= key; }

		public void SetSoftLabel(string left, string right, string left2, string right2)
		{
			softLabel_[0] = Language.TranslateSoftLabel(left);
			softLabel_[1] = Language.TranslateSoftLabel(right);
			softLabel_[2] = left2;
			softLabel_[3] = right2;
		}

		// メソッド - ソフトキー表示の更新 (表示は毎フレームなので何もしない)
		public void UpdateSoftLabel() { }

		public static void OpenBrowser(string url)
		{
			url_ = url;
			Console.WriteLine("[Browser] " + url);
		}

		public static void VersionUp(string url)
		{
			OpenBrowser(url);
		}

		// メソッド - 描画の設定 (描かないので何もしない)
		public void SetBackground(int color) { }
		public void SetDisplayCurrent(IApplication app) { }
		public void SetLinearFilterEnable(bool enable) { }
		public SurfaceManagerBase GetSurfaceManager() { return surface_; }
	}

	//=============================================================================
	// クラス - Dialog (本体のダイアログ: 表示して答えを返す)
	//=============================================================================
	public class Dialog
	{
		// プレイヤーの yes = 1, no = 2, ok = 1
		public static Queue<int> answers_ = new Queue<int>();
		// 答えが無い時にプレイヤーへ聞く (0 = 最初のボタン)
		public static Func<int> ask_;
		private int type_;
		private string title_;
		private string text_;

		public Dialog(int type, string title)
		{
			type_ = type;
			title_ = title;
		}

		public void SetText(string text) { text_ = text; }

		// メソッド - 表示 (種類3,4 = はい/いいえ: はい = 4, いいえ = 8; ほか OK = 1)
		public int Show()
		{
			Console.WriteLine("[Dialog] " + title_ + ": " + text_);
			int a = answers_.Count > 0 ? answers_.Dequeue() : (ask_ != null ? ask_() : 0);
			if (type_ == 3 || type_ == 4) return a == 2 ? 8 : 4;
			return 1;
		}
	}
}
