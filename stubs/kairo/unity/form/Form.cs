// Stand-in for the maker's framework (kairo.unity.form): the form stack (FormBase, FormManagerBase) and the error form SpForm.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using kairo.unity.ui;

namespace kairo.unity.form
{
	//=============================================================================
	// クラス - FormBase (画面の基底)
	//=============================================================================
	public class FormBase
	{
		private int id_;
		internal string[] softLabel_ = new string[4];

		protected FormBase(int id)
		{
			id_ = id;
		}

		public int GetId() { return id_; }

		// メソッド - ソフトキーの表示
		public void SetSoftLabel(string left, string right, string left2, string right2)
		{
			softLabel_[0] = left;
			softLabel_[1] = right;
			softLabel_[2] = left2;
			softLabel_[3] = right2;
		}

		public string GetLeftSoftLabel() { return softLabel_[0]; }
		public string GetRightSoftLabel() { return softLabel_[1]; }

		private static FormManagerBase Man() { return IApplication.GetCurrentApp().GetFormManager(); }

		public bool Push(FormBase form) { return Man().Push(form); }

		// メソッド - このフォームを閉じる
		public bool Pop() { return Man().Remove(this); }

		public virtual bool Init() { return true; }
		public virtual bool Update() { return true; }
		public virtual void Draw(Graphics g) { }
		public virtual bool Finish() { return true; }
		public virtual bool Resume() { return true; }
		// メソッド - 主画面か (falseのフォームはGetTopFormで飛ばす: デバッグ表示など)
		public virtual bool CheckMainWindow() { return true; }
		public virtual int GetTouchValue(int type, int index) { return 0; }
		public virtual void SetTouchValue(int type, int value) { }
	}

	//=============================================================================
	// クラス - FormManagerBase (フォームのスタック)
	//=============================================================================
	public class FormManagerBase
	{
		private List<FormBase> forms_ = new List<FormBase>();
		private int targetFps_ = 20;
		private int fps_;
		private int count_;
		private Stopwatch watch_ = Stopwatch.StartNew();

		protected FormManagerBase()
		{
		}

		// メソッド - 上に積む (Init; もう積んであるフォームはそのまま)
		public bool Push(FormBase form)
		{
			if (forms_.Contains(form)) return true;
			forms_.Add(form);
			form.Init();
			return true;
		}

		// メソッド - 一番上を閉じる
		public bool Pop()
		{
			return forms_.Count > 0 && Remove(forms_[forms_.Count - 1]);
		}

		// メソッド - フォームを閉じる (Finish; 一番上だったら次のフォームへResume)
		internal bool Remove(FormBase form)
		{
			int i = forms_.LastIndexOf(form);
			if (i < 0) return false;
			forms_.RemoveAt(i);
			form.Finish();
			if (i == forms_.Count && forms_.Count > 0) forms_[forms_.Count - 1].Resume();
			return true;
		}

		// メソッド - 全部閉じてから積む
		public bool ChangeCurrentForm(FormBase form)
		{
			RemoveAllForms();
			return Push(form);
		}

		public bool RemoveAllForms()
		{
			while (forms_.Count > 0)
			{
				FormBase form = forms_[forms_.Count - 1];
				forms_.RemoveAt(forms_.Count - 1);
				form.Finish();
			}
			return true;
		}

		// メソッド - 1フレームの更新
		public void Execute()
		{
			count_++;
			if (watch_.ElapsedMilliseconds >= 1000)
			{
				fps_ = count_;
				count_ = 0;
				watch_.Restart();
			}
			if (forms_.Count == 0) return;
			PreUpdate();
			FormBase top = GetTopForm();
			if (top != null) top.Update();
			Updated();
			top = GetTopForm();
			if (top != null) Canvas.GetInstance().SetSoftLabel(top.softLabel_[0], top.softLabel_[1], top.softLabel_[2], top.softLabel_[3]);
		}

		// メソッド - 1フレームの描画 (下のフォームから順に)
		public void OnDraw()
		{
			Graphics.texts_.Clear();
			PreDraw();
			foreach (FormBase form in forms_.ToArray())
			{
				form.Draw(new Graphics());
			}
			Drawn();
		}

		// メソッド - 全フォームの描画要求 (毎フレーム全部描くので何もしない)
		public void DrawAllForms()
		{
		}

		public FormBase GetTopForm()
		{
			for (int i = forms_.Count - 1; i >= 0; i--)
			{
				if (forms_[i].CheckMainWindow()) return forms_[i];
			}
			return forms_.Count > 0 ? forms_[forms_.Count - 1] : null;
		}

		public FormBase GetForm(int index) { return forms_[index]; }
		public int GetFormsNum() { return forms_.Count; }
		public void SetTargetFps(int fps) { targetFps_ = fps; }
		public int GetTargetFps() { return targetFps_; }
		public int GetFps() { return fps_; }

		public virtual void Resume()
		{
			FormBase top = GetTopForm();
			if (top != null) top.Resume();
		}

		protected virtual void PreUpdate() { }
		protected virtual void Updated() { }
		protected virtual void PreDraw() { }
		protected virtual void Drawn() { }
	}

	//=============================================================================
	// クラス - SpForm (捕まえた例外を表示するフォーム)
	//=============================================================================
	public class SpForm : FormBase
	{
		private Exception e_;

		public SpForm(Exception e) : base(-1)
		{
			e_ = e;
		}

		public override void Draw(Graphics g)
		{
			string[] lines = (e_ == null ? "" : e_.ToString()).Split('\n');
			g.SetColor(Graphics.GetColorOfRGB(255, 255, 255));
			for (int i = 0; i < lines.Length && i < 18; i++)
			{
				g.DrawString(lines[i].TrimEnd(), 2, 14 + i * 14);
			}
		}

		public override string ToString()
		{
			return "SpForm";
		}
	}
}
