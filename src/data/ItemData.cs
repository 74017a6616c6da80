using System.IO;

namespace data {

/// <summary>アイテムデータ（item.txt の1行: id \t 名前 \t 価格 \t 回復量 \t 所持数）</summary>
public class ItemData : IDataState {
	public const int HAVE_MAX = 99;
	public int id_;
	public string name_;
	public int price_;
	public int recoverValue_;
	public int haveNum_;
	/** ショップで見たかどうか */
	public bool isShopSee;

	public ItemData(string line) {
		string[] c = line.Split('\t');
		id_ = int.Parse(c[0]);
		name_ = c[1];
		price_ = int.Parse(c[2]);
		recoverValue_ = int.Parse(c[3]);
		haveNum_ = int.Parse(c[4]);
	}

	// メソッド - 1個増やす
	public void AddItem() {
		if (haveNum_ < HAVE_MAX) haveNum_++;
	}

	// メソッド - 1個減らす
	public void SubItem() {
		if (haveNum_ > 0) haveNum_--;
	}

	public void SaveState(BinaryWriter w) { w.Write(haveNum_); w.Write(isShopSee); }
	public void LoadState(BinaryReader r) { haveNum_ = r.ReadInt32(); isShopSee = r.ReadBoolean(); }
}
}
