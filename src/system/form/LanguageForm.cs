using System;
using kairo.unity.ui;
using kairo.unity.util;
using kairo.unity.surface;

namespace system.form
{
	//=============================================================================
	// クラス - LanguageForm (言語切り替えボタン: 日本語 / English)
	//=============================================================================
	public class LanguageForm
	{
		// ボタンの値 (SetTouchValueの型に無いもの)
		private const int VALUE = 0xe0000;
		private static int id_ = -1;
		private static Action onChanged_;

		//=========================================================================
		// メソッド - ボタンを描いてタッチを登録 (右上)
		//=========================================================================
		public static void DrawButton(Graphics g, Action onChanged, int id)
		{
			id_ = id;
			onChanged_ = onChanged;
			int w = 56, h = 18, x = 240 - w - 4, y = 4;
			g.SetColor(Graphics.GetColorOfRGB(255, 255, 255));
			g.FillRect(x, y, w, h);
			g.SetColor(Graphics.GetColorOfRGB(30, 30, 30));
			g.DrawString(Language.Japanese() ? "English" : "日本語", x + w / 2, y + 3, 2);
			surface.GameView.AddTouch(g, id, x, y, w, h, VALUE);
		}

		//=========================================================================
		// メソッド - ボタンのタッチなら言語を切り替えて false (処理済み)、それ以外は true
		//=========================================================================
		public static bool OnTouchEvent(TouchEvent e)
		{
			if (e.component.id != id_ || e.component.value != VALUE) return true;
			if (e.type == 1)
			{
				Language.Set(Language.Japanese() ? Language.ENGLISH : Language.JAPANESE);
				if (onChanged_ != null) onChanged_();
			}
			return false;
		}
	}
}
