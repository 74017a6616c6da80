// ■サブフォーム　描画（全種類共通：窓、題名、文、一覧とカーソル、ボタン）

namespace form {
  using System.Collections.Generic;
  using data;
  using game;
  using java.lang;
  using java.util;
  using kairo.unity.ui;
  using main;

  public partial class SubForm : MyFormBase {
    private string title_;
    private List<string> lines_ = new List<string>();
    private List<string> rows_ = new List<string>();
    private int cursor_;
    private string[] buttons_;

    public override void Draw(Graphics g) {
      base.Draw(g);
      if (wait_ > 0 || untilActiveHide_ || Covered()) return;
      switch (type_) {
        case 12:
          if (Jp()) DrawConfig_jp(g); else DrawConfig_en(g);
          DrawConfigMarks(g);
          return;
        case TYPE_QUEST_INFO: Draw_dungeonInfo(g, quest_, 1); return;
        case TYPE_CAMERAMOVE_DUNGEON: case TYPE_CAMERAMOVE_MA: case TYPE_CAMERAMOVE_MAA: case TYPE_CAMERAMOVE_SELECTQUEST:
        case TYPE_SHOPPING_ACT_AFTER: case TYPE_TP_LOCKOFF: case TYPE_TAX_INCOME:
          return;
      }
      g.SetColor(SC_WINDOW_BLACK);
      if (IsMenu()) {
        int[] ids = MenuIds();
        apdat_.DrawBox(g, x_, y_ - 14, x_ + (type_ == 3 ? 68 : 100) + (En() ? MAINMENUBAR_ADD : 0), y_ - 14 + MENU_H * ids.Length);
        g.SetColor(SC_WINDOW_BLACK);
        for (int i = 0; i < ids.Length; i++) g.DrawString((i == select_ ? "▶" : "　") + LT(MENU_NAMES[ids[i]]), x_ + 4, y_ - 6 + MENU_H * i);
        if (type_ == 3) g.DrawString(LT("所持金") + " " + Money(), x_ + 4, y_ - 6 + MENU_H * ids.Length + 4);
        return;
      }
      if (type_ == 0) {
        apdat_.DrawBox(g, 8, 150, 232, 232);
        g.SetColor(SC_WINDOW_BLACK);
        string[] ls = Lines(textLay_ != null ? textLay_.GetText() : "");
        for (int i = 0; i < ls.Length; i++) g.DrawString(ls[i], 16, 158 + i * 16);
        if (textLay_ != null && textLay_.IsEnd()) g.DrawString("▼", 220, 218);
        return;
      }
      title_ = "";
      lines_.Clear();
      rows_.Clear();
      cursor_ = select_;
      buttons_ = null;
      Describe();
      int h = 56 + 16 * (lines_.Count + System.Math.Min(rows_.Count, 5) + (buttons_ != null ? 1 : 0));
      int[] w = DrawWindow(g, 224, h, LT(title_), 4, 4, 4, 0, WNDFLAG_BOX);
      g.SetColor(SC_WINDOW_BLACK);
      int x = w[WNDRET_BOX_LEFT] + 6, y = w[WNDRET_BOX_TOP] - 6;
      foreach (string s in lines_) {
        g.DrawString(s, x, y);
        y += 16;
      }
      int start = AppData.Clamp(scrollValue_, 0, AppData.ClampMin(rows_.Count - 5, 0));
      if (cursor_ >= 0 && cursor_ < start) start = cursor_;
      if (cursor_ >= start + 5) start = cursor_ - 4;
      for (int i = start; i < rows_.Count && i < start + 5; i++) {
        g.DrawString((i == cursor_ ? "▶" : "　") + rows_[i], x, y);
        y += 16;
      }
      if (rows_.Count > 5) g.DrawString((start + 1) + "-" + System.Math.Min(start + 5, rows_.Count) + "/" + rows_.Count, w[WNDRET_BOX_RIGHT] - 6, y, 4);
      if (buttons_ != null) {
        string b = "";
        for (int i = 0; i < buttons_.Length; i++) b += (i == select_ ? "▶" : "　") + LT(buttons_[i]) + " ";
        g.DrawString(b, 120, y + 4, 2);
      }
    }

    // 上に別の画面が重なっていれば描かない（会話と、メニューの上のメニューは重ねて見せる）
    private bool Covered() {
      FormManager fm = FormManager.GetInstance();
      bool above = false;
      for (int i = 0; i < fm.GetFormsNum(); i++) {
        kairo.unity.form.FormBase f = fm.GetForm(i);
        if (f == this) { above = true; continue; }
        if (!above) continue;
        SubForm sf = f as SubForm;
        if (sf == null) return true;
        bool popup = (sf.type_ == 0 && type_ != 0) || (IsMenu() && sf.IsMenu());
        if (!popup) return true;
      }
      return false;
    }

    // 設定画面のカーソル（▶）と選ばれている値（●）を文字で
    private void DrawConfigMarks(Graphics g) {
      string[][] names = Jp() ? CONFIG_VALUE_NAMES : CONFIG_EN_VALUE_NAMES;
      int top = 120 - DEF_WSIZE_H7 / 2 + 16 + 4 + 10, left = 120 - 105 + 4 + 10;
      g.SetColor(SC_WINDOW_BLACK);
      for (int i = 0; i < names.Length; i++) {
        int y = top + 24 * i;
        if (i == select_) g.DrawString("▶", left - 12, y);
        int v = GetTouchValue(CONFIG_VALUES[i], 0);
        if (CONFIG_VALUE_REVERSE[i]) v = (v + 1) % 2;
        if (i == CONFIG_ORIENTATION) v = v == -1 ? 0 : 1;
        if (v < 0 || v >= names[i].Length) continue;
        int[] a = apdat_.GetEvenlyDivisionArea(left + 60, 120 + 105 - 4 - 15, 2, v, 2);
        int cx = a[0] + (a[1] - a[0]) / 2 - g.GetFont(null).StringWidth(LT(names[i][v])) / 2;
        g.DrawString("●", cx - 12, y);
      }
    }

    private static string[] Lines(string s) {
      return (s ?? "").Replace("<br>", "\n").Split('\n');
    }

    private string Money() {
      return YEN("G", apdat_.save_ != null ? apdat_.save_.lngs[AppData.SAVEL_MONEY] : 0);
    }

    private void Text(string s) {
      lines_.AddRange(Lines(LT(s)));
    }

    private void Rows(Vector v) {
      for (int i = 0; v != null && i < v.Size(); i++) rows_.Add(Name(v.ElementAt(i)));
    }

    private void Tab(string[] names) {
      lines_.Add("◀ " + LT(names[page_ % names.Length]) + " ▶ (" + (page_ + 1) + "/" + names.Length + ")");
    }

    // 一覧の1行（要素の種類で決める）
    private string Name(object o) {
      if (o is CharacterData) {
        CharacterData c = (CharacterData)o;
        string s = c.GetName() + " " + c.GetJob().name_;
        if (type_ == 27) s += " " + YEN("G", c.questJoinCost_);
        else if (type_ == 80) s += " " + YEN("G", c.needMyHomeCost_);
        else if (type_ == TYPE_MEDAL_LIST) s += " 勲章" + c.medalNum_;
        else if (type_ == TYPE_MYHOME_TAX) s += " " + YEN("G", c.taxMoney_);
        return (c.new_ ? "NEW " : "") + s;
      }
      if (o is ItemData) {
        ItemData it = (ItemData)o;
        if (type_ == TYPE_SHOPPING_ITEMSELECT) return it.name_ + " " + YEN("G", value1_ == 0 ? it.price_ : it.price_ / 2) + " (" + it.haveNum_ + ")";
        return it.name_ + " ×" + it.haveNum_;
      }
      if (o is TenantData) {
        TenantData t = (TenantData)o;
        return t.name_ + " " + (type_ == TYPE_SHOPPING_TENANT ? t.buyCost_ + "TP" : YEN("G", t.GetBuildCost()));
      }
      if (o is Quest) {
        QuestData q = ((Quest)o).GetQuestData();
        return q.GetName() + " " + YEN("G", q.cost_);
      }
      if (o is Tenant) return ((Tenant)o).data_.name_;
      if (o is MagicPotRecipe) return ((MagicPotRecipe)o).name_ + (page_ == 1 ? Point(((MagicPotRecipe)o).point_) : "");
      if (o is JobData) return ((JobData)o).name_ + " " + ((JobData)o).jobChangeCost_ + "TP";
      if (o is AsEventData) return ((AsEventData)o).name_ + " " + ((AsEventData)o).price_ + "TP";
      if (o is EquipData) return Equip(((EquipData)o).name_, ((EquipData)o).state_, ((EquipData)o).GetPresentPrice());
      if (o is JInteger) return Name(apdat_.characterData_[((JInteger)o).IntValue()]);
      if (o is int[]) return apdat_.characterData_[((int[])o)[0]].GetName();
      return "" + o;
    }

    private string Equip(string name, int state, int price) {
      if (type_ == TYPE_CHARA_PRESENT_ITEMSELECT) return name + " " + (price < 0 ? LT("在庫あり") : YEN("G", price));
      return state != 0 ? name : name + LT("(未入手)");
    }

    // 材料のページ：要る属性ポイント
    private static string Point(int[] point) {
      string s = "";
      for (int i = 0; i < point.Length; i++) if (point[i] > 0) s += " " + UserData.MPOTP_ELEMENTNAME[i] + point[i];
      return s;
    }

    private string Chara() {
      return charaData_ != null ? charaData_.GetName() : "";
    }

    private static readonly string[] EQUIP_TABS = { "武器", "防具", "防具", "アクセサリ", "アイテム" };
    private static readonly string[] GETOBJ_NAMES = { "お金", "街ポイント", "冒険者", "施設", "職業", "武器", "防具", "アクセサリ", "アイテム", "移転", "勲章", "街イベント" };

    // 種類ごとの題名・文・一覧・ボタン
    private void Describe() {
      AppData ad = apdat_;
      UserData ud = udat_;
      switch (type_) {
        case 1: case 2: case 19:
          lines_.AddRange(Lines(text_));
          buttons_ = selectButtons_;
          break;
        case 11: Text(eventIds_[page_] == 0 ? "バトル!" : "レベルアップ!"); break;
        case 13:
          title_ = "マニュアル";
          if (page_ < ad.manualTexts_.Length) lines_.AddRange(Lines(textLay_.GetText()));
          else Text("おわり");
          lines_.Add("(" + (page_ + 1) + "/" + (ad.manualTexts_.Length + 1) + ")");
          break;
        case 14: title_ = "セーブ"; Text(saveState_ < 2 ? "セーブ中..." : text_); break;
        case 15:
          title_ = "説明";
          if (textAry_ != null && page_ < textAry_.Length) Text(textAry_[page_]);
          lines_.Add("(" + (page_ + 1) + "/" + pagesNum_ + ")");
          break;
        case 16: Text(text_); break;
        case 17:
          title_ = "クリアまで";
          for (int i = 0; i < ud.clear_point.Length; i++) lines_.Add(ud.clear_point[i][0] + " / " + ud.clear_point[i][1]);
          break;
        case 21:
          title_ = "建設";
          Tab(new[] { "道", "建物", "撤去" });
          lines_.Add(LT("所持金") + " " + Money());
          for (int i = 0; i < System.Math.Max(5, buildList_[page_].Size()); i++) {
            int idx = i < buildList_[page_].Size() ? ((JInteger)buildList_[page_].ElementAt(i)).IntValue() : -99;
            rows_.Add(idx == -1 ? LT("道") + " " + YEN("G", 0) : idx == -2 ? LT("撤去") + " " + YEN("G", 300) : idx == -99 ? "－" : Name(ad.tenantData_[idx]));
          }
          break;
        case 22: title_ = "クエスト選択"; Rows(ary1); break;
        case 23: case 28:
          title_ = type_ == 23 ? "クエスト詳細" : "出発確認";
          lines_.Add(quest_.GetQuestData().GetName());
          lines_.Add(LT("費用") + " " + YEN("G", quest_.GetQuestData().cost_) + "  " + LT("所持金") + " " + Money());
          if (type_ == 28) lines_.Add(LT("参加人数") + " " + ud.joinQuestList_.Size());
          if (page_ == 0) buttons_ = new[] { type_ == 23 ? "決定" : "出発", "戻る" };
          else Text("出発!");
          break;
        case 24: title_ = "集合"; Text("冒険者が集まっています"); Rows(ary2); cursor_ = -1; break;
        case 25: case 26:
          title_ = "パーティ";
          if (quest_ != null) lines_.Add(quest_.GetQuestData().GetName());
          Rows(ary1);
          if (type_ == 25) rows_.Add(LT("（なかまに加える）"));
          break;
        case 27: title_ = "なかまに加える"; Tab(new[] { "ステータス", "費用" }); lines_.Add(LT("所持金") + " " + Money()); Rows(ary1); break;
        case 30: Text(page_ == 0 ? "バトル開始!" : "バトル終了"); break;
        case TYPE_QUEST_FINISH_MONSTER: case TYPE_QUEST_FINISH_DUNGEON:
          title_ = "クエスト終了"; Rows(ary1);
          if (type_ == TYPE_QUEST_FINISH_DUNGEON) cursor_ = -1;
          break;
        case TYPE_QUEST_CONTINUE:
          title_ = "クエスト継続";
          Text("クエストを続けますか?");
          lines_.Add(LT("費用") + " " + YEN("G", value1_) + "  " + LT("所持金") + " " + Money());
          if (page_ == 0) buttons_ = new[] { "続ける", "やめる" };
          else Text(result_ == 0 ? "クエストを継続します" : "クエストを中止します");
          break;
        case TYPE_INFO_TOWN:
          title_ = "街の情報";
          lines_.Add(ad.save_.strs[AppData.SAVES_NAME]);
          lines_.Add(LT("街ランク") + " " + ud.nowRank_);
          lines_.Add(LT("所持金") + " " + Money());
          lines_.Add(LT("街ポイント") + " " + ud.townPoint_ + "TP  " + LT("人気") + " " + ud.townPopularPoint_);
          lines_.Add(LT("施設") + " " + (ud.tenantList_ != null ? ud.tenantList_.Size() : 0) + "  " + LT("冒険者") + " " + Charas().Size());
          Text("決定: 施設一覧");
          break;
        case 40: case TYPE_INFO_MEMBERLIST:
          title_ = type_ == 40 ? "プレゼント" : "冒険者";
          lines_.Add("(" + (page_ + 1) + "/" + (type_ == 40 ? 3 : 4) + ")");
          Rows(ary1);
          break;
        case TYPE_INFO_INCOME: {
          title_ = "本日の収入";
          int m = (ad.save_.ints[AppData.SAVEI_MONTH] % 12 + 12) % 12;
          Tab(new[] { "収入", "支出" });
          for (int i = 0; i < UserData.RECORD_NAME.Length; i++) lines_.Add(LT(UserData.RECORD_NAME[i]) + " " + YEN("G", ud.records_[m][i][page_ % 2]));
          break;
        }
        case TYPE_INFO_ITEM: title_ = "アイテム"; Rows(ary1); break;
        case TYPE_INFO_EQUIP: case TYPE_CHARA_PRESENT_ITEMSELECT:
          title_ = type_ == TYPE_INFO_EQUIP ? "装備" : "プレゼント";
          if (charaData_ != null) lines_.Add(Chara() + "  " + LT("所持金") + " " + Money());
          Tab(type_ == TYPE_INFO_EQUIP ? new[] { "武器", "防具", "防具", "アクセサリ" } : EQUIP_TABS);
          Rows(arys[page_]);
          break;
        case TYPE_INFO_TENANT: title_ = "施設一覧"; Rows(ary1); break;
        case TYPE_DEVELMP_TOP:
          title_ = "魔法の壺";
          lines_.Add(LT("素材") + " " + ud.mpotParam_[UserData.MPOTP_MATERIAL] + "/" + UserData.MPOTP_CAPACITY[ud.mpotParam_[UserData.MPOTP_POTLV]] + "  Lv" + ud.mpotParam_[UserData.MPOTP_POTLV]);
          for (int i = 0; i < UserData.MPOTP_ELEMENTNUM; i++) lines_.Add(UserData.MPOTP_ELEMENTNAME[i] + " " + ud.mpotParam_[UserData.MPOTP_M1 + i]);
          buttons_ = new[] { "素材を入れる", "レシピ" };
          break;
        case TYPE_DEVELMP_ITEMSELECT: title_ = "素材を入れる"; Rows(ary1); break;
        case TYPE_DEVELMP_RECIPESELECT: title_ = "レシピ"; Tab(new[] { "一覧", "材料" }); Rows(ary1); break;
        case TYPE_DEVELMP_ANIME1: title_ = "魔法の壺"; lines_.Add(LT("<0>を入れました", itemData_ != null ? itemData_.name_ : "")); break;
        case TYPE_DEVELMP_OPEN_PARAM: title_ = "魔法の壺"; for (int i = 0; i < 5; i++) lines_.Add("" + UserData.mpParam[2][UserData.MPOTINDEX[i]]); break;
        case TYPE_DEVELMP_GETRECIPE: case TYPE_DEVELMP_CREATE:
          title_ = "魔法の壺";
          lines_.Add(LT(type_ == TYPE_DEVELMP_CREATE ? "<0>を作ります" : "レシピ<0>を手に入れました", magicPotRecipe_ != null ? magicPotRecipe_.name_ : ""));
          break;
        case 80: title_ = "マイホーム"; Text("住む冒険者を選んでください"); Rows(ary1); break;
        case TYPE_AS_RANKUP_TOWN: case TYPE_AS_RANKUP_TOWN_AUTO: {
          title_ = "街ランク";
          lines_.Add(LT("街ランク") + " " + ud.nowRank_);
          rows_.Add(LT("ランクアップする"));
          if (ud.nowRank_ < ad.rankUpTerm_.Length) {
            int[] terms = ad.rankUpTerm_[ud.nowRank_].terms_;
            for (int i = 0; i < terms.Length; i++) {
              bool ok = i < RankUpTerm.rankUpTerm_ch.Length && RankUpTerm.rankUpTerm_ch[i];
              rows_.Add(LT("条件") + (i + 1) + " " + LT(ok ? "達成" : "未達成"));
            }
          }
          break;
        }
        case TYPE_AS_RANKUP_TOWN_ANIME: Text(LT("街ランクが<0>になりました!", ud.nowRank_)); break;
        case TYPE_AS_EVENT_SELECT:
          title_ = "街イベント";
          lines_.Add(LT("今季の残り回数") + " " + ud.asEventNumSeason_ + "  " + ud.townPoint_ + "TP");
          Rows(ary1);
          break;
        case TYPE_AS_EVENT_INFO:
          title_ = "街イベント";
          lines_.Add(Name(asEventData_));
          Text("開催しますか?");
          buttons_ = new[] { "開催する", "やめる" };
          break;
        case TYPE_AS_EVENT_ANIME: lines_.Add(LT("<0>を開催しました!", asEventData_.name_)); break;
        case TYPE_AS_EVENT_AFTER: title_ = "イベントの結果"; Text("冒険者の満足度が上がりました"); Rows(ary1); break;
        case TYPE_MANYAPPEAHUMAN: Text("冒険者がたくさんやってきました!"); break;
        case TYPE_CHARA_INFO: {
          title_ = "冒険者";
          int p = scrollValue_;
          lines_.Add(Chara() + " " + charaData_.GetJob().name_ + " (" + (p + 1) + "/4)");
          if (p == 0) {
            lines_.Add("HP " + charaData_.param_[0] + "  " + LT("攻撃") + " " + charaData_.param_[1]);
            lines_.Add(LT("防御") + " " + charaData_.param_[2] + "  " + LT("魔力") + " " + charaData_.param_[3]);
            lines_.Add(LT("経験値") + " " + charaData_.exp_ + "  " + LT("勲章") + " " + charaData_.medalNum_);
            Text("決定: プレゼント");
          } else if (p == 1) {
            Text("決定: 転職");
          } else if (p == 2) {
            int[] e = charaData_.equipDataId_;
            rows_.Add(LT("武器") + " " + ad.weaponData_[e[0]].name_);
            rows_.Add(LT("防具") + " " + ad.armourData_[e[1]].name_);
            rows_.Add(LT("防具") + " " + ad.armourData_[e[1]].name_);
            rows_.Add(LT("アクセサリ") + " " + ad.accessoryData_[e[2]].name_);
          } else {
            lines_.Add(LT("クエスト参加費") + " " + YEN("G", charaData_.questJoinCost_));
          }
          if (p != 2) cursor_ = -1;
          break;
        }
        case TYPE_CHARA_JOBCHANGE_LIST: title_ = "転職"; lines_.Add(Chara() + "  " + ud.townPoint_ + "TP"); Rows(ary1); break;
        case TYPE_CHARA_JOBCHANGE_INFO: {
          title_ = "転職";
          JobData j = (JobData)ary1.ElementAt(page_);
          lines_.Add("◀ " + j.name_ + " ▶");
          lines_.Add(LT("費用") + " " + j.jobChangeCost_ + "TP  " + LT("必要な勲章") + " " + j.jobChangeMedalNum_);
          Text("決定: 転職する");
          break;
        }
        case TYPE_CHARA_JOBCHANGE_ANIME: lines_.Add(LT("<0>は", Chara()) + LT("<0>に転職しました!", jobData_.name_)); break;
        case TYPE_CHARA_PRESENT_ITEMSELECT_INFO: {
          title_ = "プレゼント";
          lines_.Add(LT("<0>に", Chara()) + EquipName());
          Text("決定: プレゼントする");
          break;
        }
        case TYPE_CHARA_PRESENT_ANIME:
          lines_.Add(LT("<0>に", Chara()) + LT("<0>をプレゼントしました", itemData_ != null ? itemData_.name_ : EquipName()));
          break;
        case TYPE_CHARA_PUTUP_BONUS: case TYPE_CHARA_EQUIP_EFFECT: case TYPE_CHARA_ITEM_EFFECT:
          lines_.Add(LT("<0>の能力が上がりました", Chara()));
          break;
        case TYPE_CHARA_LVMAX:
          lines_.Add(LT("<0>のレベルが最大になりました", Chara()));
          if (page_ == 2) buttons_ = new[] { "転職する", "しない" };
          break;
        case TYPE_EQUIP_INFO: case TYPE_EQUIP_INFO_FROM_TENANT: case TYPE_EQUIP_INFO_FROM_PRESENT:
          title_ = EQUIP_TABS[value1_];
          lines_.Add("◀ " + Name(ary1.ElementAt(page_)) + " ▶ (" + (page_ + 1) + "/" + ary1.Size() + ")");
          break;
        case TYPE_TENANT_INFO:
          title_ = "施設";
          lines_.Add(tenantData_.name_);
          lines_.Add(LT("建設費") + " " + YEN("G", tenantData_.GetBuildCost()) + "  " + LT("購入") + " " + tenantData_.buyCost_ + "TP");
          if (page_ == 1) Rows(ary2);
          break;
        case TYPE_TENANT_ITEMSELECT: title_ = "アイテムを渡す"; Rows(ary1); break;
        case TYPE_TENANT_ANIME1: case TYPE_TENANT_ANIME2:
          lines_.Add(LT("<0>に", tenantData_.name_) + LT("<0>を渡しました", itemData_ != null ? itemData_.name_ : ""));
          break;
        case TYPE_TENANT_EQUIPLIST: title_ = "品ぞろえ"; Tab(new[] { "一覧", "詳細" }); Rows(ary1); break;
        case TYPE_TENANT_LVUP_ANIME: lines_.Add(LT("<0>のレベルが上がりました!", tenantData_ != null ? tenantData_.name_ : "")); break;
        case TYPE_TENANT_STREN_BONUS: Text("施設の強化ボーナス! 街人気が上がりました"); break;
        case TYPE_SHOPPING_TOP:
          title_ = "ショップ";
          lines_.Add(LT("所持金") + " " + Money() + "  " + ud.townPoint_ + "TP");
          rows_.Add(LT("アイテムを買う"));
          rows_.Add(LT("アイテムを売る"));
          rows_.Add(LT("施設を買う"));
          break;
        case TYPE_SHOPPING_ITEMSELECT:
          title_ = value1_ == 0 ? "アイテムを買う" : "アイテムを売る";
          Text(helpMsg_);
          lines_.Add(LT("所持金") + " " + Money());
          Rows(ary1);
          break;
        case TYPE_SHOPPING_TENANT: title_ = "施設を買う"; lines_.Add(ud.townPoint_ + "TP"); Rows(ary1); break;
        case TYPE_MEDAL_LIST: title_ = "勲章授与"; lines_.Add(LT("勲章") + " " + ud.medalNum_); Rows(ary1); break;
        case TYPE_MEDAL_CELEMONY: lines_.Add(LT("<0>に勲章を授与しました!", Chara())); break;
        case TYPE_MONSTER_NEWAPPEAR: Text("新しいモンスターが現れました!"); break;
        case TYPE_MONSTER_INFO: title_ = "モンスター"; Text("モンスターの情報"); break;
        case TYPE_BOSS_APPEAR: Text("謎の巨大生物が現れました!"); break;
        case 100: Text("モンスターが街を荒らしています!"); break;
        case TYPE_MYHOME_TAX: title_ = "マイホームの税金"; Rows(ary1); break;
        case TYPE_NEWGAME: {
          title_ = "新しい街";
          CharacterData p = ad.characterData_[0];
          rows_.Add(LT("街の名前") + ": " + ad.frmTitle_.newGameName_);
          rows_.Add(LT("冒険者の名前") + ": " + p.GetName());
          rows_.Add(LT("性別") + ": ◀" + LT(p.gender_ == 0 ? "男" : "女") + "▶");
          rows_.Add(LT("ゲーム開始"));
          break;
        }
        case TYPE_GET_OBJ: case TYPE_GET_OBJ_FROM_AWARD: case TYPE_GET_OBJ_FROM_CHARA:
          title_ = "入手";
          lines_.Add(GetObjName() + LT("を入手しました!"));
          break;
        case TYPE_GET_MYHOME: Text("マイホームができました!"); break;
        default: lines_.Add("SubForm " + type_); break;
      }
      if (rows_.Count == 0) cursor_ = -1;
    }

    private string EquipName() {
      if (value1_ < 0 || value1_ > 3) return "";
      Vector v = EquipLists(false)[value1_];
      for (int i = 0; i < v.Size(); i++) if (EquipId(v.ElementAt(i)) == value2_) return Name(v.ElementAt(i));
      return "";
    }

    private string GetObjName() {
      AppData ad = apdat_;
      int v = getObjValue_;
      switch (getObjType_) {
        case 0: return YEN("G", v);
        case 1: return v + "TP";
        case 2: return ad.characterData_[v].GetName();
        case 3: return ad.tenantData_[v].name_;
        case 4: return ad.jobData_[v].name_;
        case 5: return ad.weaponData_[v].name_;
        case 6: return ad.armourData_[v].name_;
        case 7: return ad.accessoryData_[v].name_;
        case 8: return ad.itemData_[v].name_;
        case 11: return ad.asEventData_[v].name_;
        default: return getObjType_ < GETOBJ_NAMES.Length ? LT(GETOBJ_NAMES[getObjType_]) : "";
      }
    }
  }
}
