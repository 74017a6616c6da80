using System.IO;

namespace data {

/// <summary>装備データ（weapon.txt / armour.txt / accessory.txt の1行: id \t 名前 \t 価格 \t 能力 \t 状態）</summary>
public class EquipData : IDataState {
	public int id_;
	public string name_;
	public int price_;
	/** 装備したときの能力上昇 */
	public int power_;
	/** 0:未入手 1:入手済み */
	public int state_;
	/** 所持数（プレゼント用） */
	public int haveNum_;
	public bool new_;

	public EquipData(string line) {
		string[] c = line.Split('\t');
		id_ = int.Parse(c[0]);
		name_ = c[1];
		price_ = int.Parse(c[2]);
		power_ = int.Parse(c[3]);
		state_ = int.Parse(c[4]);
	}

	// メソッド - 状態変更（1:入手）
	public void ChangeState(int state) {
		if (state == 1) { new_ = true; haveNum_++; }
		state_ = state;
	}

	// メソッド - プレゼントするときの値段（在庫があれば -1: 在庫から渡す）
	public int GetPresentPrice() {
		return haveNum_ > 0 ? -1 : price_ / 2;
	}

	public void SaveState(BinaryWriter w) { w.Write(state_); w.Write(haveNum_); w.Write(new_); }
	public void LoadState(BinaryReader r) { state_ = r.ReadInt32(); haveNum_ = r.ReadInt32(); new_ = r.ReadBoolean(); }
}
}
