using System.IO;

namespace data {

/// <summary>マジックポットのレシピ（magicPot.txt の1行: id \t 名前 \t 作る物の種類(0:ｱｲﾃﾑ 1:武器 2:防具 3:ｱｸｾｻﾘ 4:建物) \t そのデータ番号 \t 状態 \t 要る属性ポイント 火 \t 氷 \t 雷 \t 闇）</summary>
public class MagicPotRecipe : IDataState {
	public int id_;
	public string name_;
	public int objType_;
	public int objDataId_;
	/** 0:未入手 1:入手済み */
	public int state_;
	/** 作るのに要る属性ポイント（火, 氷, 雷, 闇） */
	public int[] point_ = new int[4];

	public MagicPotRecipe(string line) {
		string[] c = line.Split('\t');
		id_ = int.Parse(c[0]);
		name_ = c[1];
		objType_ = int.Parse(c[2]);
		objDataId_ = int.Parse(c[3]);
		state_ = int.Parse(c[4]);
		for (int i = 0; i < point_.Length; i++) point_[i] = int.Parse(c[5 + i]);
	}

	public void ChangeState(int state) {
		state_ = state;
	}

	public void SaveState(BinaryWriter w) { w.Write(state_); }
	public void LoadState(BinaryReader r) { state_ = r.ReadInt32(); }
}
}
