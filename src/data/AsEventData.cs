using System.IO;

namespace data {

/// <summary>街イベントデータ（asEventData.txt の1行: id \t 名前 \t 効果種類 \t 効果値 \t 費用 \t 回数 \t 開放ランク \t フラグ \t 状態）</summary>
public class AsEventData : IDataState {
	public int id_;
	public string name_;
	public int efType_;
	public int efValue_;
	public int price_;
	public int actNum_;
	public int townRank_;
	public int flag_;
	/** 0:未開放 1:開催可能 */
	public int state_;
	public bool new_;

	public AsEventData(string line) {
		string[] c = line.Split('\t');
		id_ = int.Parse(c[0]);
		name_ = c[1];
		efType_ = int.Parse(c[2]);
		efValue_ = int.Parse(c[3]);
		price_ = int.Parse(c[4]);
		actNum_ = int.Parse(c[5]);
		townRank_ = int.Parse(c[6]);
		flag_ = int.Parse(c[7]);
		state_ = int.Parse(c[8]);
	}

	// メソッド - 状態変更（1:開放）
	public void ChangeState(int state) {
		if (state == 1 && state_ == 0) new_ = true;
		state_ = state;
	}

	// メソッド - 参加した冒険者にイベントの効果を与える
	public void SetAsEventParam(CharacterData chara) {
		chara.AddTUseValue(efType_, efValue_);
		chara.UpdateBattleParam();
	}

	public void SaveState(BinaryWriter w) { w.Write(state_); w.Write(new_); w.Write(actNum_); }
	public void LoadState(BinaryReader r) { state_ = r.ReadInt32(); new_ = r.ReadBoolean(); actNum_ = r.ReadInt32(); }
}
}
