// ■サブフォーム　本体（フィールド・生成・種類ごとの準備・補助）

namespace form {
  using System.Collections.Generic;
  using data;
  using game;
  using java.lang;
  using java.util;
  using kairo.unity.ui;
  using main;

  public partial class SubForm : MyFormBase {
    //=========================================================================
    // 定数
    //=========================================================================
    public const int DEF_WSIZE_H7 = 216;          // 設定窓の高さ
    public const int DUNGEONGATHER_ANIME_END = 60;
    public const int MAINMENUBAR_ADD = 20;
    public const int SC_WINDOW_BLACK = 0x1E1E1E;
    public const int SC_WINDOW_BLUE = 0x0064FF;
    public const int TBMODE_HELPMSG_ALLWAYS = 2;
    public const int TR_DIS = 160;
    public static readonly int[] CHARAPUTUP_ANIME_TIME_OPEN = { 10, 46, 60, 70 };
    public static readonly int[] MPOT_ANIME_TIME1 = { 0, 10, 20, 80 };
    public static readonly int[] QUESTCONTINUE_ANIME_TIME = { 0, 10, 30 };
    public static readonly int[] QUESTSTART_ANIME_TIME = { 0, 10, 30, 40 };

    // 設定項目（値の種類は MyFormBase.GetTouchValue/SetTouchValue のもの）
    public const int CONFIG_BGM = 0, CONFIG_SE = 1, CONFIG_SPEED = 2, CONFIG_QUALITY = 3, CONFIG_ORIENTATION = 5;
    public const int CONFIG_EN_BGM = 0, CONFIG_EN_SE = 1, CONFIG_EN_SPEED = 2, CONFIG_EN_QUALITY = 3, CONFIG_EN_ORIENTATION = 5;
    public static readonly string[] CONFIG_NAMES = { "BGM", "SE", "速　度", "画　質", "通　貨", "画面回転" };
    public static readonly string[] CONFIG_EN_NAMES = { "BGM", "SE", "Speed", "Quality", "Currency", "Rotation" };
    public static readonly int[] CONFIG_VALUES = { 0x80000, 0x90000, 0x70000, 0x60000, 0xa0000, 0xb0000 };
    public static readonly int[] CONFIG_EN_VALUES = CONFIG_VALUES;
    public static readonly int[] CONFIG_VALUE_MAX = { 6, 6, 2, 2, 2, 2 };
    public static readonly int[] CONFIG_EN_VALUE_MAX = CONFIG_VALUE_MAX;
    public static readonly bool[] CONFIG_VALUE_REVERSE = { false, false, true, false, false, false };
    public static readonly bool[] CONFIG_EN_VALUE_REVERSE = CONFIG_VALUE_REVERSE;
    public static readonly string[][] CONFIG_VALUE_NAMES = { new string[0], new string[0], new[] { "高速", "通常" }, new[] { "速度優先", "画質優先" }, new[] { "円", "ドル" }, new[] { "回転", "固定" } };
    public static readonly string[][] CONFIG_EN_VALUE_NAMES = { new string[0], new string[0], new[] { "Fast", "Normal" }, new[] { "Speed", "Quality" }, new[] { "Yen", "Dollar" }, new[] { "On", "Off" } };

    // メニュー（種類ごとの項目ID）と項目名（ID 0-28）
    static readonly string[] MENU_NAMES = { "建設", "クエスト", "街づくり", "魔法の壺", "ショップ", "情報", "その他",
      "クエスト選択", "クエスト中止", "プレゼント", "街ランク", "ショップ", "街イベント", "魔法の壺",
      "街の情報", "冒険者", "本日の収入", "アイテム", "装備", "閉じる",
      "セーブ", "設定", "マニュアル", "ハイスコア", "ゲーム終了", "つづきから", "はじめから", "削除する", "タイトルへ" };
    const int MENU_H = 28;
    // 一覧を選ぶ画面（空だと選べない）
    static readonly int[] LIST_TYPES = { 22, 27, 40, 80, TYPE_INFO_MEMBERLIST, TYPE_INFO_ITEM, TYPE_INFO_TENANT, TYPE_TENANT_ITEMSELECT, TYPE_DEVELMP_RECIPESELECT,
      TYPE_CHARA_JOBCHANGE_LIST, TYPE_CHARA_JOBCHANGE_INFO, TYPE_TENANT_EQUIPLIST, TYPE_SHOPPING_ITEMSELECT, TYPE_SHOPPING_TENANT, TYPE_MYHOME_TAX,
      TYPE_QUEST_FINISH_MONSTER, TYPE_AS_EVENT_AFTER, TYPE_EQUIP_INFO, TYPE_EQUIP_INFO_FROM_PRESENT, TYPE_EQUIP_INFO_FROM_TENANT };

    //=========================================================================
    // フィールド
    //=========================================================================
    internal int type_;
    internal int select_, page_, pagesNum_, scrollValue_, frame_, frame2_, value1_, value2_, x_, y_;
    internal int wait_, jingle_ = -1, loopCounter_, udArrowCnt, saveState_, textIdx_, nextIndex_ = -1, dialogId_;
    internal int getObjType_, getObjValue_, humanCharaIndex_, humanCharaType_, charaInfoChase;
    internal int dungen_listCnt, dungen_nameCnt, shopMode_helpMsgCnt;
    internal long touchInvalidTime_;
    internal bool untilActiveHide_, changeName, firstMedalList;
    internal string err_method, text_, talkArg_;
    internal string[] textAry_, selectButtons_;
    internal int[] eventIds_ = { 0 };
    internal Vector ary1, ary2;
    internal Vector[] arys, buildList_;
    internal UserData udat_;
    internal TextLayout textLay_;
    internal CharacterData charaData_;
    internal ItemData itemData_;
    internal JobData jobData_;
    internal TenantData tenantData_;
    internal Tenant tenant_;
    internal Quest quest_;
    internal QuestData questData_;
    internal MagicPotRecipe magicPotRecipe_;
    internal AsEventData asEventData_;
    internal SubForm subForm_, dialog2_;
    internal static int fontSize;
    private string helpMsg_ = "";
    private bool setup_;

    //=========================================================================
    // コンストラクタ
    //=========================================================================
    public SubForm(int type) : this(type, 10, 40) {
    }

    public SubForm(int type, int x, int y) : base(AppData.FORMID_SUB) {
      type_ = type;
      x_ = x;
      y_ = y;
      udat_ = UserData.GetInstance();
    }

    public override string ToString() {
      return "SubForm:" + type_ + (IsMenu() ? " menu" : "") + " select=" + select_ + " page=" + page_;
    }

    //=========================================================================
    // メソッド - 初期化（呼び出し側が値を入れてから Push するので、一覧はここで作る）
    //=========================================================================
    public override bool Init() {
      base.Init();
      if (!setup_) {
        setup_ = true;
        Setup();
      }
      return true;
    }

    private void Setup() {
      AppData ad = apdat_;
      int left = 0, right = 2;
      if (IsMenu() && type_ != 20) y_ = AppData.ClampMax(y_, 262 - MENU_H * MenuIds().Length);  // 画面からはみ出さない
      switch (type_) {
        case 0: case 2: case TYPE_CAMERAMOVE_DUNGEON: case TYPE_CAMERAMOVE_MA: case TYPE_CAMERAMOVE_MAA: case TYPE_CAMERAMOVE_SELECTQUEST:
          right = 0; break;
        case 3: left = 3; break;
        case 10: left = 5; break;
        case 13:
          textLay_ = new TextLayout();
          if (ad.manualTexts_ != null && ad.manualTexts_.Length > 0) textLay_.SetText(ad.manualTexts_[0]);
          textLay_.Flush();
          break;
        case 15: pagesNum_ = textAry_ != null ? textAry_.Length : 1; break;
        case 16: if (value1_ <= 0) value1_ = 40; break;
        case 21:
          buildList_ = new Vector[] { new Vector(), new Vector(), new Vector() };
          buildList_[0].AddElement(new JInteger(-1));
          for (int i = 0; i < ad.tenantData_.Length; i++) {
            TenantData t = ad.tenantData_[i];
            if (t.state_ == 2) buildList_[t.type_ == 6 ? 0 : 1].AddElement(new JInteger(i));
          }
          buildList_[2].AddElement(new JInteger(-2));
          break;
        case 22:
          left = 6;
          ary1 = new Vector();
          for (int i = 0; ad.quests_ != null && i < ad.quests_.Size(); i++) ary1.AddElement(ad.quests_.ElementAt(i));
          break;
        case 24:
          right = 0;
          ary1 = new Vector();
          ary2 = new Vector();
          for (int i = 0; i < ad.characterData_.Length; i++) {
            if (ad.characterData_[i].state_ != 0) { ary1.AddElement(new int[] { i, -8 }); break; }  // 隊長が集まる
          }
          break;
        case 25: left = 12; UpdateQuestGatherList(); break;
        case 26: left = 7; UpdateQuestGatherList(); break;
        case 27:
          left = 7;
          ary1 = new Vector();
          for (int i = 0; i < ad.characterData_.Length; i++) {
            if (ad.characterData_[i].state_ != 0 && !udat_.joinQuestList_.Contains(new JInteger(i)) && !Joined(i)) ary1.AddElement(new JInteger(i));
          }
          break;
        case 40: case 80: case TYPE_INFO_MEMBERLIST: case TYPE_MYHOME_TAX: case TYPE_AS_EVENT_AFTER: case TYPE_MANYAPPEAHUMAN:
          if (ary1 == null) ary1 = Charas();
          break;
        case TYPE_MEDAL_LIST: left = 7; right = 10; ary1 = Charas(); break;
        case TYPE_INFO_ITEM: case TYPE_DEVELMP_ITEMSELECT: case TYPE_TENANT_ITEMSELECT:
          ary1 = Items(false); break;
        case TYPE_INFO_EQUIP: left = 7; arys = EquipLists(false); break;
        case TYPE_CHARA_PRESENT_ITEMSELECT:
          arys = EquipLists(true);
          if (page_ != 4) left = 7;
          break;
        case TYPE_INFO_TENANT:
          ary1 = new Vector();
          for (int i = 0; udat_.tenantList_ != null && i < udat_.tenantList_.Size(); i++) ary1.AddElement(udat_.tenantList_.ElementAt(i));
          break;
        case TYPE_DEVELMP_RECIPESELECT:
          ary1 = new Vector();
          foreach (MagicPotRecipe r in ad.magicPotRecipe_) if (r.state_ == 1) ary1.AddElement(r);  // 入手済みのレシピ
          break;
        case TYPE_AS_EVENT_SELECT: Update_asEventList(); break;
        case TYPE_CHARA_INFO: left = 11; break;
        case TYPE_CHARA_JOBCHANGE_LIST: case TYPE_CHARA_JOBCHANGE_INFO:
          ary1 = new Vector();
          for (int i = 0; i < ad.jobData_.Length; i++) {
            JobData j = ad.jobData_[i];
            if (j.state_ != 0 || (charaData_ != null && charaData_.GetJob() == j)) ary1.AddElement(j);
          }
          if (jobData_ != null) page_ = AppData.ClampMin(ary1.IndexOf(jobData_), 0);
          break;
        case TYPE_EQUIP_INFO: case TYPE_EQUIP_INFO_FROM_PRESENT: case TYPE_EQUIP_INFO_FROM_TENANT:
          ary1 = EquipLists(false)[value1_];
          for (int i = 0; i < ary1.Size(); i++) if (EquipId(ary1.ElementAt(i)) == value2_) page_ = i;
          break;
        case TYPE_TENANT_EQUIPLIST:
          left = 7;
          ary1 = EquipLists(false)[value1_ == 1 ? 0 : value1_ == 4 ? 1 : 3];
          break;
        case TYPE_SHOPPING_ITEMSELECT:
          ary1 = Items(value1_ == 0);
          SetHelpMsgInit(value1_);
          break;
        case TYPE_SHOPPING_TENANT:
          left = 7;
          ary1 = new Vector();
          for (int i = 0; i < ad.tenantData_.Length; i++) {
            TenantData t = ad.tenantData_[i];
            if (t.state_ == 1 && t.sellTownRank_ <= udat_.nowRank_) ary1.AddElement(t);
          }
          break;
        case TYPE_NEWGAME:
          if (ad.frmTitle_.newGameName_ == null) ad.frmTitle_.newGameName_ = LT("すこやか冒険村");
          break;
      }
      if (ary1 == null) ary1 = new Vector();
      if (ary2 == null) ary2 = new Vector();
      if (ary1.Size() == 0 && System.Array.IndexOf(LIST_TYPES, type_) >= 0) {
        // 一覧が空の画面は操作できないので、知らせるだけの画面にする
        type_ = 2;
        text_ = LT("何もありません");
        selectButtons_ = new string[] { "OK" };
        left = 0;
      }
      SetSoftLabel(AppData.softLabels_[left], AppData.softLabels_[right], null, null);
    }

    // 一覧作り
    private bool Joined(int id) {
      return kairo.unity.util.BitUtil.Check(apdat_.characterData_[id].flag_, 2);
    }

    private Vector Charas() {
      Vector v = new Vector();
      foreach (CharacterData c in apdat_.characterData_) if (c.state_ != 0) v.AddElement(c);
      return v;
    }

    private Vector Items(bool shop) {
      Vector v = new Vector();
      foreach (ItemData i in apdat_.itemData_) if (shop ? i.price_ > 0 : i.haveNum_ > 0) v.AddElement(i);
      return v;
    }

    private static Vector Equips(EquipData[] list, bool had) {
      Vector v = new Vector();
      foreach (EquipData e in list) if (!had || e.state_ == 1) v.AddElement(e);
      return v;
    }

    // [武器, 防具, 防具, アクセサリ, (アイテム)]（プレゼントは入手済みの装備だけ）
    private Vector[] EquipLists(bool items) {
      Vector arm = Equips(apdat_.armourData_, items);
      Vector[] v = { Equips(apdat_.weaponData_, items), arm, arm, Equips(apdat_.accessoryData_, items), null };
      if (items) v[4] = Items(false);
      else System.Array.Resize(ref v, 4);
      return v;
    }

    private static int EquipId(object o) {
      return o is EquipData ? ((EquipData)o).id_ : -1;
    }

    //=========================================================================
    // メソッド - ダイアログ・会話
    //=========================================================================
    public static SubForm MakeDialog(string text) {
      return MakeDialog(text, null, 0);
    }

    public static SubForm MakeDialog(string text, string cmds) {
      return MakeDialog(text, cmds, 0);
    }

    /// <summary>
    /// 選択ダイアログ（text は &lt;br&gt; で改行、cmds はタブ区切りのボタン）
    /// </summary>
    public static SubForm MakeDialog(string text, string cmds, int defaultSelect) {
      SubForm f = new SubForm(cmds == null ? 2 : 1);
      f.text_ = LT(text);
      f.selectButtons_ = cmds == null ? new string[] { "OK" } : cmds.Split('\t');
      f.select_ = defaultSelect;
      return f;
    }

    /// <summary>
    /// 会話フォーム（text が無ければ AppData.talks_[talkIndex] の会話）
    /// </summary>
    public static SubForm MakeTalkForm(int talkIndex, string text, string arg) {
      SubForm f = new SubForm(0);
      f.talkArg_ = arg;
      if (text == null) {
        string s = AppData.talks_[talkIndex];
        if (arg != null) s = kairo.unity.util.StringUtil.Replace(s, arg);
        string[] t = s.Split('\t');
        f.nextIndex_ = int.Parse(t[1].Trim());
        f.textAry_ = new string[t.Length - 2];
        System.Array.Copy(t, 2, f.textAry_, 0, t.Length - 2);
      } else {
        if (!string.IsNullOrEmpty(arg)) text = Replace(text, arg);
        f.textAry_ = text.Split('\t');
      }
      f.textLay_ = new TextLayout();
      f.textLay_.SetText(f.textAry_.Length > 0 ? f.textAry_[0] : "");
      return f;
    }

    //=========================================================================
    // メソッド - メニュー
    //=========================================================================
    public bool IsMenu() {
      return type_ == 3 || type_ == 4 || type_ == 5 || type_ == 7 || type_ == 8 || type_ == 9 || type_ == 10 || type_ == 20;
    }

    private int[] MenuIds() {
      switch (type_) {
        case 3: return new int[] { 0, 1, 2, 3, 4, 5, 6 };
        case 4: return udat_.IsSelectQuest() ? new int[] { 7, 8, 9 } : new int[] { 7, 9 };
        case 5: return new int[] { 13 };
        case 7: return new int[] { 10, 11, 12 };
        case 8: return new int[] { 19 };
        case 9: return new int[] { 14, 15, 16, 17, 18 };
        case 10: return new int[] { 20, 21, 22, 23, 24, 28 };
        default: return new int[] { 25, 26, 27 };
      }
    }

    /// <summary>
    /// メニュー操作：決定したら {項目ID, 項目のy}、それ以外は null（戻るで閉じる）
    /// </summary>
    public int[] FrameMenu() {
      int[] ids = MenuIds();
      int n = ids.Length;
      if (select_ >= n) select_ = n - 1;
      if (canvas_.CheckKeyRepeat(CVK.VK_UP)) select_ = (select_ - 1 + n) % n;
      if (canvas_.CheckKeyRepeat(CVK.VK_DOWN)) select_ = (select_ + 1) % n;
      if (canvas_.CheckKeyPulse(CVK.VK_FIRE)) return new int[] { ids[select_], y_ + MENU_H * select_ };
      if (apdat_.IsPushSoftLabel(2)) Pop(-1);  // 戻る: 何も選ばなかった
      return null;
    }

    //=========================================================================
    // メソッド - 補助
    //=========================================================================
    public void UpdateQuestGatherList() {
      ary1 = new Vector();
      for (int i = 0; i < udat_.joinQuestList_.Size(); i++) ary1.AddElement(apdat_.characterData_[((JInteger)udat_.joinQuestList_.ElementAt(i)).IntValue()]);
    }

    public void Update_scrollValue(Vector list, int maxHeight) {
      int n = list.Size();
      select_ = AppData.Clamp(select_, 0, AppData.ClampMin(n - 1, 0));
      if (scrollValue_ > select_) scrollValue_ = select_;
      if (scrollValue_ + maxHeight <= select_) scrollValue_ = select_ - maxHeight + 1;
      if (scrollValue_ > n - maxHeight) scrollValue_ = AppData.ClampMin(n - maxHeight, 0);
    }

    public void Update_asEventList() {
      ary1 = new Vector();
      foreach (AsEventData a in apdat_.asEventData_) if (a.state_ != 0 || a.townRank_ <= udat_.nowRank_) ary1.AddElement(a);
      Update_scrollValue(ary1, 5);
    }

    // クリアまでの記録を見る
    public void Update_clearPoint() {
      if (canvas_.CheckKeyPulse(CVK.VK_FIRE) || apdat_.IsPushSoftLabel(2)) Pop();
    }

    public void UpdateSoftKeyBuildWindow(int tenantIndex) {
      value1_ = select_;
      SetSoftLabel(AppData.softLabels_[tenantIndex >= 0 ? 7 : 0], AppData.softLabels_[2], null, null);
    }

    public void SetHelpMsgInit(int mode) {
      helpMsg_ = mode == 0 ? "買うアイテムを選んでください" : "売るアイテムを選んでください";
    }

    public void SetHelpMsg(int mode, int value) {
      helpMsg_ = (value1_ == 0 ? "お買い上げ " : "売却 ") + YEN("G", value);
      shopMode_helpMsgCnt = mode == TBMODE_HELPMSG_ALLWAYS ? 60 : 30;
    }

    public void UpdateHelpMsg(int mode) {
      if (shopMode_helpMsgCnt > 0 && --shopMode_helpMsgCnt == 0) SetHelpMsgInit(mode);
    }

    /// <summary>
    /// プレゼントを渡す（装備なら身に着け、アイテムならそのまま）演出を出す
    /// </summary>
    public void SetPresentParam() {
      SubForm f = new SubForm(TYPE_CHARA_PRESENT_ANIME);
      f.charaData_ = charaData_;
      object o = arys[page_].ElementAt(select_);
      if (page_ == 4) {
        f.itemData_ = (ItemData)o;
      } else {
        charaData_.equipDataId_[page_ == 0 ? 0 : page_ == 3 ? 2 : 1] = EquipId(o);
        charaData_.UpdateBattleParam();
        f.value1_ = page_;
        f.value2_ = EquipId(o);
      }
      Push(f);
    }

    /// <summary>
    /// アイコン描画（AppData の共通アイコン）
    /// </summary>
    public static void Draw_icon(Graphics g, int x, int y, int icon, int frame) {
      AppData ad = AppData.GetInstance();
      ad.DrawSeb(g, x, y, ad.resCom_.seb[98], ad.resCom_.img[37], 4 + icon);
    }
  }
}
