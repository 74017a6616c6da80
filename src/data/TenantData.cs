using System.IO;
using java.util;
using main;
using game;

namespace data {

/// <summary>建物データ（tenantData.txt の1行: id \t 名前 \t 種類 \t 区分 \t フラグ \t 建設費 \t 購入ポイント \t 販売ランク \t 状態）
/// 種類 6 は道、区分: 1,4,5 はショップ（武器/防具/ｱｸｾｻﾘ）、6 はマイホーム。</summary>
public class TenantData : IDataState {
	public const int DISTINCTION_MYHOME = 6;

	/** 建設モード（GameFormが参照する） 0:建物 1:道の建設 3:道 6:撤去 */
	public static int tbMode;
	/** 建設する建物のid */
	public static int tenantBuildId;
	/** 建設する建物の反転 */
	public static int tenantBuildInversion;
	/** マイホームの建物データ一覧 */
	public static Vector tenantData_myhomes = new Vector();

	public int id_;
	public string name_;
	public int type_;
	public int distinctionIndex_;
	public int flag_;
	int buildCost_;
	public int buyCost_;
	public int sellTownRank_;
	/** 0:未発見 1:ショップで購入可能 2:建設可能 */
	public int state_;
	public bool new_;
	public bool isLvUp_;
	public bool isShopSee;

	public TenantData(string line) {
		string[] c = line.Split('\t');
		id_ = int.Parse(c[0]);
		name_ = c[1];
		type_ = int.Parse(c[2]);
		distinctionIndex_ = int.Parse(c[3]);
		flag_ = int.Parse(c[4]);
		buildCost_ = int.Parse(c[5]);
		buyCost_ = int.Parse(c[6]);
		sellTownRank_ = int.Parse(c[7]);
		state_ = int.Parse(c[8]);
		if (id_ == 0) tenantData_myhomes.RemoveAllElements();
		if (distinctionIndex_ == DISTINCTION_MYHOME) tenantData_myhomes.AddElement(this);
	}

	public int GetBuildCost() {
		return buildCost_;
	}

	// メソッド - 状態変更
	public void ChangeState(int state) {
		if (state > state_) new_ = true;
		state_ = state;
	}

	// メソッド - 建設モード変更
	public static void ChangeTBMode(int mode) {
		tbMode = mode;
	}

	// メソッド - 建物を手に入れる（建設可能にする）
	public static void GetTenant(int tenantDataId) {
		AppData.GetInstance().tenantData_[tenantDataId].ChangeState(2);
	}

	// メソッド - 建物を建てて街に加える
	public static Tenant Build(int[] address, int tenantDataId, int inversion, bool a, bool b) {
		Tenant t = new Tenant(AppData.GetInstance().tenantData_[tenantDataId], new int[] { address[0], address[1] }, inversion);
		UserData ud = UserData.GetInstance();
		if (ud.tenantList_ == null) ud.tenantList_ = new Vector();
		ud.tenantList_.AddElement(t);
		return t;
	}

	// メソッド - 指定の番地の建物を取り壊す
	public static void DestructTenant(int[] address, bool flag) {
		Vector list = UserData.GetInstance().tenantList_;
		for (int i = list.Size() - 1; i >= 0; i--) {
			Tenant t = (Tenant)list.ElementAt(i);
			if (t.baseAddress_[0] == address[0] && t.baseAddress_[1] == address[1]) list.RemoveElementAt(i);
		}
	}

	// メソッド - マイホームに住む冒険者を決める
	public static void SetMyHomeParam(Tenant tenant, CharacterData chara) {
		tenant.myHomeCharaDataId_ = chara.id_;
	}

	// メソッド - 建物の能力を住人の能力に合わせて更新（街の建物はそれ以外の値を持たないので住人の能力を更新するだけ）
	public static void UpdateAllTenantParam() {
		AppData ad = AppData.GetInstance();
		Vector list = UserData.GetInstance().tenantList_;
		for (int i = 0; list != null && i < list.Size(); i++) {
			int id = ((Tenant)list.ElementAt(i)).myHomeCharaDataId_;
			if (id >= 0 && id < ad.characterData_.Length) ad.characterData_[id].UpdateBattleParam();
		}
	}

	public void SaveState(BinaryWriter w) { w.Write(state_); w.Write(new_); w.Write(isLvUp_); w.Write(isShopSee); }
	public void LoadState(BinaryReader r) { state_ = r.ReadInt32(); new_ = r.ReadBoolean(); isLvUp_ = r.ReadBoolean(); isShopSee = r.ReadBoolean(); }
}
}
