// Stand-in for the phone's text input panel (kfw.panel.MainPanel): answers with the player's next `text` command.
using System;
using System.Collections.Generic;
using kairo.unity.ui;

namespace kfw.panel
{
	public class MainPanel
	{
		// プレイヤーの `text WORDS` (WORDSなしはnull = キャンセル)
		public static Queue<string> texts_ = new Queue<string>();

		private string caption_;
		private string text_;
		private int maxLength_;

		public MainPanel(string caption, string initialText, int maxLength)
		{
			caption_ = caption;
			text_ = initialText;
			maxLength_ = maxLength;
		}

		// メソッド - 入力を受けてcbを呼ぶ (長さは全角2, 半角1で数える)
		public void Show(Canvas canvas, Action<string> cb)
		{
			string text = texts_.Count > 0 ? texts_.Dequeue() : text_;
			if (text != null)
			{
				int w = 0, n = 0;
				for (; n < text.Length; n++)
				{
					w += text[n] < 0x80 || (text[n] >= 0xFF61 && text[n] <= 0xFF9F) ? 1 : 2;
					if (w > maxLength_) break;
				}
				text = text.Substring(0, n);
			}
			Console.WriteLine("[Text] " + caption_ + ": " + (text ?? "(cancel)"));
			cb(text);
		}
	}
}
