using System.IO;

namespace data {

/// <summary>職業データ（job.txt の1行: id \t 名前 \t 画像番号 \t 転職費用 \t 必要勲章 \t マスターボーナス種類 \t 値 \t 状態 \t HP \t 攻撃 \t 防御 \t 魔力）</summary>
public class JobData : IDataState {
	public int id_;
	public string name_;
	public int imgId_;
	public int jobChangeCost_;
	public int jobChangeMedalNum_;
	public int masterBonusType_;
	public int masterBonusValue_;
	/** 0:未開放 1:転職可能 */
	public int state_;
	public bool new_;
	/** 基本能力 [HP, 攻撃, 防御, 魔力] */
	public int[] param_ = new int[4];

	public JobData(string line) {
		string[] c = line.Split('\t');
		id_ = int.Parse(c[0]);
		name_ = c[1];
		imgId_ = int.Parse(c[2]);
		jobChangeCost_ = int.Parse(c[3]);
		jobChangeMedalNum_ = int.Parse(c[4]);
		masterBonusType_ = int.Parse(c[5]);
		masterBonusValue_ = int.Parse(c[6]);
		state_ = int.Parse(c[7]);
		for (int i = 0; i < 4; i++) param_[i] = int.Parse(c[8 + i]);
	}

	// メソッド - 状態変更（1:転職可能になった）
	public void ChangeState(int state) {
		if (state == 1 && state_ == 0) new_ = true;
		state_ = state;
	}

	// メソッド - キャラの性別込みの人間画像番号
	public int GetImgId(CharacterData chara) {
		return imgId_ * 2 + chara.gender_;
	}

	public void SaveState(BinaryWriter w) { w.Write(state_); w.Write(new_); }
	public void LoadState(BinaryReader r) { state_ = r.ReadInt32(); new_ = r.ReadBoolean(); }
}
}
