using System;
using System.Collections.Generic;
using kairo.unity.form;
using kairo.unity.ui;
using kairo.unity.surface;

namespace surface
{
	//=============================================================================
	// クラス - GameView (ゲーム画面: タッチ部品の登録と、タップの振り分け)
	//
	// タップの規則:
	//  1. 前のフレームに登録された部品のうち、点を含む一番最後 (上) のもの。
	//  2. 一番上のフォームへ TouchEvent type 1 (押した)、次に type 5 (離した) を渡す。
	//     OnTouchEvent が false を返したら、そこで終わり (フォームが処理した)。
	//  3. 残りは値で: value の上位16ビットが型、下位16ビットが値 (Tvと同じ; 符号付き)。
	//     型があれば SetTouchValue(型, 値)。ドラッグ付きなら値はタップ位置の段階。
	//     型が0なら id で: id 0 = メニュー項目 (SetTouchValue(0x30000, 値))、
	//     id 1, 18 = キーのボタン (値 = キーのビット番号; KeyClick)。
	//     ExtendValues の値も同じく SetTouchValue へ (0x10000 = キー)。
	//  4. 選択の値 (型 0x20000, 0x30000; 追加の値なし) の部品を続けて2回タップすると決定キー。
	//=============================================================================
	public class GameView
	{
		private static GameView instance_;
		private List<TouchComponent> touches_ = new List<TouchComponent>();
		private FormBase lastForm_;
		private int lastId_ = -1;
		private int lastValue_;

		public static GameView GetInstance()
		{
			if (instance_ == null) instance_ = new GameView();
			return instance_;
		}

		public int GetGameWidth() { IApplication app = IApplication.GetCurrentApp(); return app != null ? app.GetWidth() : 240; }
		public int GetGameHeight() { IApplication app = IApplication.GetCurrentApp(); return app != null ? app.GetHeight() : 280; }
		public int GetScaleRatio() { return 100; }
		public int GetSideSoftWidth() { return 0; }
		public int GetX() { return 0; }
		public int GetY() { return 0; }

		//=========================================================================
		// メソッド - タッチ部品の登録 (描画中に呼ぶ)
		//=========================================================================
		public static void AddTouch(Graphics g, int id, int x, int y, int w, int h, int value, TouchOption option)
		{
			TouchComponent c = new TouchComponent();
			c.id = id;
			c.value = value;
			c.option = option;
			c.x = g.GetOriginX() + x;
			c.y = g.GetOriginY() + y;
			c.w = w;
			c.h = h;
			if (option != null)
			{
				c.x -= option.left_;
				c.w += option.left_ + option.right_;
				c.y -= option.top_;
				c.h += option.top_ + option.bottom_;
			}
			c.paintX = c.x + c.w / 2;
			c.paintY = c.y + c.h / 2;
			GetInstance().touches_.Add(c);
		}

		public static void AddTouch(Graphics g, int id, int x, int y, int w, int h, int value)
		{
			AddTouch(g, id, x, y, w, h, value, null);
		}

		// スプライトの部品: (x, y) を中心に 24x24
		public static void AddTouch(Graphics g, int id, int x, int y, Seb seb, int frame, int value)
		{
			AddTouch(g, id, x - 12, y - 12, 24, 24, value, null);
		}

		// 画面全体の部品
		public static void AddTouch(int id, TouchOption option)
		{
			GameView v = GetInstance();
			TouchComponent c = new TouchComponent();
			c.id = id;
			c.option = option;
			c.w = v.GetGameWidth();
			c.h = v.GetGameHeight();
			c.paintX = c.w / 2;
			c.paintY = c.h / 2;
			v.touches_.Add(c);
		}

		public TouchComponent GetComponent(int id, int value)
		{
			for (int i = touches_.Count - 1; i >= 0; i--)
			{
				if (touches_[i].id == id && touches_[i].value == value) return touches_[i];
			}
			return null;
		}

		public TouchEffect AddEffect(int type, int x, int y, int param, TouchComponent component)
		{
			TouchEffect e = new TouchEffect();
			TouchEffectManager.GetInstance().effects_.Add(e);
			return e;
		}

		// メソッド - 部品を消す (プレイヤーが毎フレームの描画の前に呼ぶ)
		public void ClearTouch()
		{
			touches_.Clear();
		}

		//=========================================================================
		// メソッド - タップ (当たった部品があれば true)
		//=========================================================================
		public bool Tap(int x, int y)
		{
			TouchComponent c = null;
			for (int i = touches_.Count - 1; i >= 0 && c == null; i--)
			{
				TouchComponent t = touches_[i];
				if (x >= t.x && x < t.x + t.w && y >= t.y && y < t.y + t.h) c = t;
			}
			if (c == null) return false;
			FormBase f = IApplication.GetCurrentApp().GetFormManager().GetTopForm();
			if (f == null) return true;
			form.MyFormBase mf = f as form.MyFormBase;
			if (mf != null && (!mf.OnTouchEvent(new TouchEvent(c, 1)) || !mf.OnTouchEvent(new TouchEvent(c, 5)))) return true;

			TouchOption o = c.option;
			int v = c.value;
			if (o != null && o.drag_ != null)
			{
				int[] d = o.drag_;
				int n = Math.Max(1, d[4]) - 1;
				int step = d[2] > 0 ? ((x - d[0]) * n + d[2] / 2) / d[2] : 0;
				v = (v & -65536) | Math.Max(0, Math.Min(n, step));
			}
			int type = v & -65536;
			int low = (short)v;
			bool again = f == lastForm_ && c.id == lastId_ && c.value == lastValue_;
			lastForm_ = f;
			lastId_ = c.id;
			lastValue_ = c.value;

			if (type != 0)
			{
				f.SetTouchValue(type, low);
			}
			else if (c.id == 0)
			{
				type = 0x30000;
				f.SetTouchValue(type, low);
			}
			else if (c.id == 1 || c.id == 18)
			{
				Canvas.GetInstance().KeyClick(1 << low);
			}
			bool extend = o != null && o.values_.Count > 0;
			if (extend)
			{
				foreach (int e in o.values_) f.SetTouchValue(e & -65536, (short)e);
			}
			if (again && !extend && (type == 0x20000 || type == 0x30000))
			{
				Canvas.GetInstance().KeyClick(CVK.VK_FIRE);
			}
			return true;
		}
	}
}
