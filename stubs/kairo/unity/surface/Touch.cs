// Stand-in for the maker's framework (kairo.unity.surface): touch components, events and options; the game's surface.GameView dispatches them.
using System.Collections.Generic;

namespace kairo.unity.surface
{
	//=============================================================================
	// クラス - TouchComponent (タッチできる領域; 座標は画面の絶対座標)
	//=============================================================================
	public class TouchComponent
	{
		public int id;
		public int value;
		public int paintX;
		public int paintY;
		public int x;
		public int y;
		public int w;
		public int h;
		public TouchOption option;
	}

	//=============================================================================
	// クラス - TouchEvent (type 1 = 押した, 5 = 同じ部品の上で離した)
	//=============================================================================
	public class TouchEvent
	{
		public TouchComponent component;
		public int type;

		public TouchEvent(TouchComponent component, int type)
		{
			this.component = component;
			this.type = type;
		}
	}

	//=============================================================================
	// クラス - TouchOption (追加の値, ドラッグ, 余白)
	//=============================================================================
	public class TouchOption
	{
		public int flag_;
		// ドラッグ: x, y, w, h, 段階数, ...
		public int[] drag_;
		public List<int> values_ = new List<int>();
		public int left_;
		public int right_;
		public int top_;
		public int bottom_;

		public static TouchOption Create() { return new TouchOption(); }

		public static TouchOption Create(int flag)
		{
			TouchOption o = new TouchOption();
			o.flag_ = flag;
			return o;
		}

		public static TouchOption Drag(int x, int y, int w, int h, int steps, int b)
		{
			TouchOption o = new TouchOption();
			o.drag_ = new int[] { x, y, w, h, steps, b };
			return o;
		}

		public TouchOption ExtendValues(int value) { values_.Add(value); return this; }
		public TouchOption Flag(int flag) { flag_ |= flag; return this; }

		// メソッド - 領域を広げる (負の値は狭める)
		public TouchOption Margin(int left, int right, int top, int bottom)
		{
			left_ = left;
			right_ = right;
			top_ = top;
			bottom_ = bottom;
			return this;
		}
	}

	//=============================================================================
	// クラス - SurfaceManagerBase (画面の回転)
	//=============================================================================
	public class SurfaceManagerBase
	{
		public virtual void CheckScreenRotation(bool force) { }
	}
}
