using main;
using game;

namespace data {

/// <summary>街ランクアップ条件（rankUpTerm.txt の1行: ランク \t 条件種類1 \t 値1 … \t 条件種類4 \t 値4）
/// 条件種類: 0:街の人気 1:クエストクリア数 2:施設の発見数 3:街にいる冒険者数 4:施設の数 5:所持金</summary>
public class RankUpTerm {
	public int[] terms_ = new int[4];
	int[] values_ = new int[4];

	public RankUpTerm(string line) {
		string[] c = line.Split('\t');
		for (int i = 0; i < 4; i++) {
			terms_[i] = int.Parse(c[1 + i * 2]);
			values_[i] = int.Parse(c[2 + i * 2]);
		}
	}

	/** 今のランクの各条件を満たしているか（読むたびに判定する） */
	public static bool[] rankUpTerm_ch {
		get {
			AppData ad = AppData.GetInstance();
			UserData ud = UserData.GetInstance();
			RankUpTerm t = ad.rankUpTerm_[System.Math.Min(ud.nowRank_, ad.rankUpTerm_.Length - 1)];
			bool[] ret = new bool[4];
			for (int i = 0; i < 4; i++) ret[i] = t.GetValue(t.terms_[i], ad, ud) >= t.values_[i];
			return ret;
		}
	}

	long GetValue(int term, AppData ad, UserData ud) {
		int n = 0;
		switch (term) {
		case 0: return ud.townPopularPoint_;
		case 1: return ud.questNum_;
		case 2: foreach (TenantData d in ad.tenantData_) if (d.state_ != 0) n++; return n;
		case 3: foreach (CharacterData d in ad.characterData_) if (d.state_ == 1) n++; return n;
		case 4: return ud.tenantList_ != null ? ud.tenantList_.Size() : 0;
		default: return ad.save_.lngs[AppData.SAVEL_MONEY];
		}
	}

	// メソッド - 街のランクを上げ、そのランクで売り出す施設を入荷する
	public static void UpRank(bool flag) {
		AppData ad = AppData.GetInstance();
		UserData ud = UserData.GetInstance();
		if (ud.nowRank_ < ad.rankUpTerm_.Length - 1) ud.nowRank_++;
		foreach (TenantData d in ad.tenantData_) {
			if (d.state_ == 0 && d.sellTownRank_ <= ud.nowRank_) d.ChangeState(1);
		}
	}
}
}
