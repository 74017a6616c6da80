// Stand-in for the maker's framework (kairo.unity.ui.Graphics and its kin): records drawn text with its position; draws nothing. Fonts measure with fixed widths; images and sprites are blanks.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace kairo.unity.ui
{
	//=============================================================================
	// クラス - Graphics (描画: 文字だけ記録する)
	//=============================================================================
	public class Graphics
	{
		// このフレームに描いた文字 (絶対座標)
		public static List<(int x, int y, string s)> texts_ = new List<(int x, int y, string s)>();
		private int ox_;
		private int oy_;
		private Font font_ = new Font(12);
		private Stack<Font> fonts_ = new Stack<Font>();
		private Stack<int[]> clips_ = new Stack<int[]>();

		public static int GetColorOfRGB(int r, int g, int b)
		{
			return ((r & 255) << 16) | ((g & 255) << 8) | (b & 255);
		}

		// メソッド - 文字の自動レイアウト (記録するだけなので何もしない)
		public static void SetAutoTextLayout(bool enable) { }

		public void SetOrigin(int x, int y) { ox_ = x; oy_ = y; }
		public int GetOriginX() { return ox_; }
		public int GetOriginY() { return oy_; }

		// メソッド - クリップ (intersect = 今のクリップと重ねる)
		public void ClipRect(int x, int y, int w, int h, bool intersect)
		{
			int[] c = { ox_ + x, oy_ + y, ox_ + x + w, oy_ + y + h };
			if (intersect && clips_.Count > 0)
			{
				int[] p = clips_.Peek();
				c = new int[] { Math.Max(c[0], p[0]), Math.Max(c[1], p[1]), Math.Min(c[2], p[2]), Math.Min(c[3], p[3]) };
			}
			clips_.Push(c);
		}

		public void PopClip() { if (clips_.Count > 0) clips_.Pop(); }

		// 色と描画モードは描かないので持たない
		public void SetColor(int color) { }
		public void SetColor(int r, int g, int b) { }
		public void SetColor(int r, int g, int b, int a) { }
		public void SetRenderMode() { }
		public void SetRenderMode(int mode, int alpha) { }

		public void SetFont(Font font) { font_ = font; }
		public Font GetFont(Font dummy) { return font_; }
		public void PushFont(int size) { fonts_.Push(font_); font_ = new Font(size); }
		public void PopFont() { if (fonts_.Count > 0) font_ = fonts_.Pop(); }
		public int StringWidth(string s) { return font_.StringWidth(s); }

		// メソッド - 文字の記録 (anchor 2 = 中央, 4 = 右寄せ)
		private void Text(string s, float x, float y, int anchor)
		{
			if (string.IsNullOrEmpty(s)) return;
			if (s.IndexOf('<') >= 0) s = Regex.Replace(s, "</?co[^>]*>", "");
			int ax = ox_ + (int)x;
			int ay = oy_ + (int)y;
			if (clips_.Count > 0)
			{
				int[] c = clips_.Peek();
				if (ax < c[0] || ax >= c[2] || ay < c[1] || ay >= c[3]) return;
			}
			if ((anchor & 2) != 0) ax -= font_.StringWidth(s) / 2;
			else if ((anchor & 4) != 0) ax -= font_.StringWidth(s);
			texts_.Add((ax, ay, s.Replace('\t', ' ')));
		}

		public void DrawString(string s, int x, int y) { Text(s, x, y, 0); }
		public void DrawString(string s, int x, int y, int anchor) { Text(s, x, y, anchor); }
		public void DrawString(string s, float x, float y) { Text(s, x, y, 0); }
		public void DrawString(string s, float x, float y, int anchor) { Text(s, x, y, anchor); }
		public void DrawString(long value, float x, float y, int anchor) { Text(value.ToString(), x, y, anchor); }
		public void DrawString(TextFormat format, string s, int x, int y) { Text(s, x, y, 0); }
		public void DrawString2(string s, int x, int y) { Text(s, x, y, 0); }
		public void DrawString2(string s, int x, int y, int anchor) { Text(s, x, y, anchor); }
		public void DrawStringBold(string s, int x, int y, int outlineColor, int anchor) { Text(s, x, y, anchor); }

		// 画像と図形は描かない
		public void DrawImage(Image img, int x, int y) { }
		public void DrawImage(Image img, float x, float y) { }
		public void DrawImage(Image img, int x, int y, int sx, int sy, int w, int h) { }
		public void DrawScaledImage(Image img, float x, float y, float w, float h, int sx, int sy, int sw, int sh) { }
		public void DrawLine(int x1, int y1, int x2, int y2, int width) { }
		public void DrawRect(int x, int y, int w, int h) { }
		public void FillRect(int x, int y, int w, int h) { }
		public void FillRect(float x, float y, float w, float h) { }
	}

	//=============================================================================
	// クラス - Font (固定幅: 全角は半角の2倍)
	//=============================================================================
	public class Font
	{
		private int size_;

		public Font(int size) { size_ = size; }

		public int GetSize() { return size_; }
		public void SetSize(float size, bool flag) { size_ = (int)size; }
		public int GetHeight() { return size_; }

		public float StringWidthF(string s)
		{
			float w = 0;
			if (s == null) return 0;
			foreach (char c in s)
			{
				w += (c < 0x100 || (c >= 0xff61 && c <= 0xff9f)) ? size_ / 2f : size_;
			}
			return w;
		}

		public int StringWidth(string s) { return (int)StringWidthF(s); }
	}

	//=============================================================================
	// クラス - Image (空の画像)
	//=============================================================================
	public class Image
	{
		private int w_;
		private int h_;

		public Image(int w, int h) { w_ = w; h_ = h; }
		public int GetWidth() { return w_; }
		public int GetHeight() { return h_; }
	}

	//=============================================================================
	// クラス - TextFormat (書式: 文字列を持つだけ)
	//=============================================================================
	public class TextFormat
	{
		public string format_;

		public static TextFormat Create(string format)
		{
			TextFormat f = new TextFormat();
			f.format_ = format;
			return f;
		}
	}

	//=============================================================================
	// クラス - TextLayout (文字を少しずつ表示する)
	//=============================================================================
	public class TextLayout
	{
		private string text_ = "";
		private int shown_;

		public TextLayout() { }
		public TextLayout(string text) { SetText(text); }

		public void SetText(string text) { text_ = text ?? ""; shown_ = 0; }
		// メソッド - 1フレーム進める (2文字ずつ)
		public void Frame() { shown_ = Math.Min(shown_ + 2, text_.Length); }
		public void Flush() { shown_ = text_.Length; }
		public bool IsEnd() { return shown_ >= text_.Length; }
		public string GetText() { return text_; }

		// メソッド - 表示済みの部分を行ごとに描く
		public void Draw(Graphics g, int x, int y)
		{
			string[] lines = text_.Substring(0, shown_).Split('\n');
			int h = g.GetFont(null).GetHeight() + 2;
			for (int i = 0; i < lines.Length; i++) g.DrawString(lines[i], x, y + i * h);
		}
	}

	//=============================================================================
	// クラス - Seb (コマのあるスプライト; 描かない)
	//=============================================================================
	public class Seb
	{
		private int frames_;
		private int frame_;

		public Seb(int frames) { frames_ = Math.Max(1, frames); }

		public void Frame() { frame_ = (frame_ + 1) % frames_; }
		public void Draw(Graphics g, int x, int y, Image[] img, int p) { }
		public void DrawFrame(Graphics g, float x, float y, Image[] img, int frame, int p) { }
	}
}
