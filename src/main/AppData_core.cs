using System;
using java.lang;
using java.util;
using kairo.common.cfg;
using kairo.unity.form;
using kairo.unity.ui;
using kairo.unity.util;
using data;
using form;

namespace main
{
    public partial class AppData
    {
        static AppData instance_;

        /** ソフトキーのラベル（SOFT_* の順） */
        public static string[] softLabels_ = { "", "終わる", "戻る", "セーブ", "メニュー", "サイト", "出発", "詳細", "切替", "反転", "中止", "転職", "決定" };
        /** リソースファイル名 [パート][レコード]（パート1は data/rs1.txt と同じ順） */
        public static string[][] RSFILENAMESS = {
            new string[] { "sys", "save1", "save2", "auto1", "auto2" },
            new string[] { "rs1/test.txt", "rs1/com.txt", "rs1/mapchip.txt", "rs1/human.txt", "rs1/monster.txt", "rs1/weapon.txt",
                "rs1/effect.txt", "rs1/com2.txt", "rs1/map.txt", "rs1/event.txt", "rs1/xls.zip", "rs1/title.txt", "rs1/sound.txt" },
        };
        /** BGMのサウンド番号 */
        public static int[] BGM = { 0, 1, 2, 3 };
        /** SEのサウンド番号 */
        public static int[] SE = { 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25 };
        /** ショップのSE */
        public static int[] SHOP_SE = { 8, 21, 25 };
        public static string SITE_URL = Config.URL_SITE;
        /** ダウンロードするファイル */
        public static string[] strDatFileName_ = { "res" };
        /** ダウンロードファイルごとの先頭レコード番号 */
        public static long[] dateFileHead_ = { 0, RSRES_END };
        /** ポップアップのパラメータアイコンの幅 */
        public static int[] ICON_EP_LEN = { 16, 16, 16, 16, 16, 16, 16, 16, 16, 16 };

        public EventData[] eventData_;
        /** ポップアップ [TextLayout, int[]{id, cnt, time, key}, パラメータ, JInteger] */
        public Vector popupMessages_ = new Vector();
        public int[] drawPopupMessage_heights = new int[4];

        //=========================================================================
        // メソッド - インスタンス取得（最初にフォームを作る）
        //=========================================================================
        public static AppData GetInstance()
        {
            if (instance_ == null)
            {
                instance_ = new AppData();
                instance_.frmBoot_ = new BootForm();
                instance_.frmTitle_ = new TitleForm();
                instance_.frmGame_ = new GameForm();
            }
            return instance_;
        }

        public static int Clamp(int v, int min, int max) { return v < min ? min : (v > max ? max : v); }
        public static int ClampMin(int v, int min) { return v < min ? min : v; }
        public static int ClampMax(int v, int max) { return v > max ? max : v; }

        //=========================================================================
        // サウンド
        //=========================================================================
        SoundBase Sound(int id)
        {
            return (resSound_ == null || id < 0 || id >= resSound_.sound.Length) ? null : resSound_.sound[id];
        }

        public void PlayBgm(int id)
        {
            SoundBase s = Sound(id);
            if (s != null) SoundPlayer.GetInstance().Play(s);
        }

        // メソッド - 街のメインBGM（グレードごとの曲はサウンドに1曲しかない）
        public void PlayBgmMain()
        {
            PlayBgm(RESSOUND_SND_BGM_MAIN1);
        }

        public void PlaySe(int id)
        {
            SoundBase s = Sound(id);
            if (s != null) SoundPlayer.GetInstance().Play(s);
        }

        // メソッド - ジングル（鳴り終わるとBGMの音量が戻る）
        public void PlayJingle(int id)
        {
            SoundBase s = Sound(id);
            if (s == null) return;
            SoundPlayer.GetInstance().Play(s);
            Main.SetJingle(s);
        }

        //=========================================================================
        // フォームと入力
        //=========================================================================
        public bool IsTopForm(FormBase form)
        {
            return FormManager.GetInstance().GetTopForm() == form;
        }

        // メソッド - ラベルが softLabels_[label] のソフトキーが押された（右ソフトキーは端末の戻るキーなので、空ラベルのときは「終わる」）
        public bool IsPushSoftLabel(int label)
        {
            FormBase top = FormManager.GetInstance().GetTopForm();
            Canvas c = Canvas.GetInstance();
            if (top == null) return false;
            if (c.CheckKeyPulse(1 << 21) && softLabels_[label].Equals(top.GetLeftSoftLabel())) return true;
            if (c.CheckKeyPulse(1 << 22))
            {
                string right = top.GetRightSoftLabel();
                if (softLabels_[label].Equals(right)) return true;
                if (label == SOFT_END && string.IsNullOrEmpty(right)) return true;
            }
            return false;
        }

        public bool IsPushSoftLabel(int label, int key)
        {
            return IsPushSoftLabel(label) || Canvas.GetInstance().CheckKeyPulse(key);
        }

        // メソッド - メニューのサブフォームを全部閉じる（メニューから出したばかりの窓や会話は残る）
        public bool RemoveAllMenuForms()
        {
            FormManager fm = FormManager.GetInstance();
            for (int i = fm.GetFormsNum() - 1; i >= 1; i--)
            {
                SubForm sf = fm.GetForm(i) as SubForm;
                if (sf != null && sf.IsMenu()) sf.Pop();
            }
            return true;
        }

        //=========================================================================
        // イベント
        //=========================================================================
        public SubForm ExecEvent(int id) { return ExecEvent(id, null, null); }
        public SubForm ExecEvent(int id, string arg) { return ExecEvent(id, arg, null); }

        // メソッド - イベントの会話を出す（そのイベントは既読になる。フレームの更新の後で一番上に積まれる）
        public SubForm ExecEvent(int id, string arg, string arg2)
        {
            EventData ev = (eventData_ != null && id >= 0 && id < eventData_.Length) ? eventData_[id] : null;
            if (arg2 != null) arg = (arg == null ? "" : arg) + "\t" + arg2;
            if (ev == null) return SubForm.MakeTalkForm(-1, "", arg);  // 会話の無いイベントは出さない
            if (eventNum_ != null && id < eventNum_.Length) eventNum_[id]++;
            SubForm talk = SubForm.MakeTalkForm(ev.talkIndex_, null, arg);
            delayEvents_.AddElement(talk);  // フレームの更新の後で積む（FormManager.Updated）
            return talk;
        }

        public bool CheckAlreadyEvent(int id)
        {
            return eventNum_ != null && id >= 0 && id < eventNum_.Length && eventNum_[id] > 0;
        }

        // メソッド - データ一覧を並べ直す（mode 1: イベントidを添字にする）
        public object[] AdjustDataList(object[] list, int mode)
        {
            int max = -1;
            foreach (EventData e in list) max = System.Math.Max(max, e.id_);
            EventData[] ret = new EventData[max + 1];
            foreach (EventData e in list) ret[e.id_] = e;
            return ret;
        }

        //=========================================================================
        // ポップアップ
        //=========================================================================
        public void AddPopupMessage(int id, string arg)
        {
            string text = arg == null ? MyFormBase.LT(game.UserData.PUP_STR[id]) : MyFormBase.LT(game.UserData.PUP_STR[id], arg);
            TextLayout lay = new TextLayout();
            lay.SetText(text);
            int key = popupKey_++;
            popupMessages_.AddElement(new object[] { lay, new int[] { id, -game.UserData.PUP_WAIT[id], POPUP_BASETIME, key }, new int[1][] { new int[] { -1, 0 } }, new JInteger(0) });
        }
        int popupKey_;

        //=========================================================================
        // 描画
        //=========================================================================
        // メソッド - 画面中央のウィンドウ（タイトル付き）
        public void DrawWindow(Graphics g, int w, int h, int y, string title, int titleOffsetY)
        {
            int left = 120 - w / 2, top = 120 - h / 2 + y;
            g.SetColor(Graphics.GetColorOfRGB(60, 100, 200));
            g.FillRect(left, top, w, h);
            g.SetColor(Graphics.GetColorOfRGB(255, 255, 255));
            if (title != null) g.DrawString(title, 120, top + 16 + titleOffsetY, 2);
        }

        public void DrawBox(Graphics g, int left, int top, int right, int bottom)
        {
            g.SetColor(Graphics.GetColorOfRGB(250, 250, 240));
            g.FillRect(left, top, right - left, bottom - top);
        }

        public void DrawBox2(Graphics g, int left, int top, int right, int bottom)
        {
            g.SetColor(Graphics.GetColorOfRGB(230, 240, 255));
            g.FillRect(left, top, right - left, bottom - top);
        }

        public void DrawSeb(Graphics g, int x, int y, Seb seb, Image img, int frame)
        {
            if (seb != null) seb.DrawFrame(g, x, y, new Image[] { img }, frame, -1);
        }

        // メソッド - 数字画像（文字として描く）
        public void DrawNumImage(Graphics g, int seb, long value, int x, int y, int space, int anchor)
        {
            g.DrawString("" + value, x, y, anchor);
        }

        public void DrawNumImageComma(Graphics g, int seb, long value, int x, int y, int a, int b, int anchor)
        {
            g.DrawString(MyFormBase.Comma(value), x, y, anchor);
        }

        // メソッド - left～right を num 等分した index 番目の [左, 右]（間隔 space）
        public int[] GetEvenlyDivisionArea(int left, int right, int num, int index, int space)
        {
            int w = (right - left - space * (num - 1)) / num;
            int l = left + (w + space) * index;
            return new int[] { l, l + w };
        }
    }
}
