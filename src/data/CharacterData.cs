using System.IO;
using main;

namespace data {

/// <summary>冒険者データ（character.txt の1行: id \t 名前 \t 性別 \t 職業 \t 武器 \t 防具 \t ｱｸｾｻﾘ \t 状態 \t クエスト参加費 \t マイホーム費用）</summary>
public class CharacterData : IDataState {
	/** 新しい街の主人公の初期名（性別順） */
	public static readonly string[] INIT_NAME = { "冒険太郎", "冒険花子" };
	/** 能力変化の表示用 [0:転職 1:装備][0:前 1:後 2:差][HP, 攻撃, 防御, 魔力] */
	public static int[][][] charaEquipParam = java.util.JTool.MakeArray<int[][][]>(new int[] { 2, 3, 4 });

	public int id_;
	string name_;
	public int gender_;
	int jobId_;
	/** 装備 [武器, 防具, ｱｸｾｻﾘ] */
	public int[] equipDataId_ = new int[3];
	/** 0:街にいない 1:街にいる */
	public int state_;
	public int flag_;
	public bool new_;
	public int questJoinCost_;
	public int needMyHomeCost_;
	/** 今月の税金・討伐金（月末の税収で 0 に戻る） */
	public int taxMoney_;
	public int monsterMoney_;
	public int exp_;
	public int stockExp_;
	public int medalNum_;
	public int comeBackMonth_;
	public int townOutMonth_;
	/** 職業ごとの転職回数 */
	public int[] jobChangeNum_;
	/** 施設やイベントで上がった能力 */
	public int[] tUseValue_ = new int[10];
	/** 能力 [HP, 攻撃, 防御, 魔力] */
	public int[] param_ = new int[4];

	public CharacterData(string line) {
		string[] c = line.Split('\t');
		id_ = int.Parse(c[0]);
		name_ = c[1];
		gender_ = int.Parse(c[2]);
		jobId_ = int.Parse(c[3]);
		for (int i = 0; i < 3; i++) equipDataId_[i] = int.Parse(c[4 + i]);
		state_ = int.Parse(c[7]);
		questJoinCost_ = int.Parse(c[8]);
		needMyHomeCost_ = int.Parse(c[9]);
		JobData[] jobs = AppData.GetInstance().jobData_;
		jobChangeNum_ = new int[jobs != null ? jobs.Length : 16];
	}

	public string GetName() { return name_; }
	public void SetName(string name) { name_ = name; }

	public JobData GetJob() { return AppData.GetInstance().jobData_[jobId_]; }
	public WeaponData GetWeapon() { return AppData.GetInstance().weaponData_[equipDataId_[0]]; }

	// メソッド - 状態変更（1:街に来た）
	public void ChangeState(int state) {
		if (state == 1 && state_ != 1) new_ = true;
		state_ = state;
		UpdateBattleParam();
	}

	// メソッド - 施設利用などによる能力上昇
	public void AddTUseValue(int type, int value) {
		if (type >= 0 && type < tUseValue_.Length) tUseValue_[type] += value;
	}

	// メソッド - クエストに加わったときの初期化
	public void InitQuestParam() {
		stockExp_ = 0;
		townOutMonth_ = 0;
		comeBackMonth_ = 0;
	}

	// メソッド - 職業・装備・施設から能力を計算
	public void UpdateBattleParam() {
		CalcParam(GetJob(), param_);
	}

	void CalcParam(JobData job, int[] p) {
		AppData ad = AppData.GetInstance();
		for (int i = 0; i < 4; i++) p[i] = job.param_[i] + tUseValue_[i];
		p[1] += ad.weaponData_[equipDataId_[0]].power_;
		p[2] += ad.armourData_[equipDataId_[1]].power_;
		p[3] += ad.accessoryData_[equipDataId_[2]].power_;
	}

	// メソッド - 転職先の能力を表示用に計算（charaEquipParam[0]）
	public static void SetCharaJobParam(CharacterData chara, JobData job) {
		int[][] p = charaEquipParam[0];
		chara.CalcParam(chara.GetJob(), p[0]);
		chara.CalcParam(job, p[1]);
		for (int i = 0; i < 4; i++) p[2][i] = p[1][i] - p[0][i];
	}

	// メソッド - 転職
	public static void SetJob(CharacterData chara, int jobId) {
		chara.jobId_ = jobId;
		chara.UpdateBattleParam();
	}

	public void SaveState(BinaryWriter w) {
		w.Write(name_); w.Write(gender_); w.Write(jobId_); w.Write(state_); w.Write(flag_); w.Write(new_);
		w.Write(exp_); w.Write(stockExp_); w.Write(medalNum_); w.Write(comeBackMonth_); w.Write(townOutMonth_); w.Write(taxMoney_); w.Write(monsterMoney_);
		foreach (int[] a in new int[][] { equipDataId_, jobChangeNum_, tUseValue_ }) {
			w.Write(a.Length);
			foreach (int v in a) w.Write(v);
		}
	}

	public void LoadState(BinaryReader r) {
		name_ = r.ReadString(); gender_ = r.ReadInt32(); jobId_ = r.ReadInt32(); state_ = r.ReadInt32(); flag_ = r.ReadInt32(); new_ = r.ReadBoolean();
		exp_ = r.ReadInt32(); stockExp_ = r.ReadInt32(); medalNum_ = r.ReadInt32(); comeBackMonth_ = r.ReadInt32(); townOutMonth_ = r.ReadInt32(); taxMoney_ = r.ReadInt32(); monsterMoney_ = r.ReadInt32();
		foreach (int[] a in new int[][] { equipDataId_, jobChangeNum_, tUseValue_ }) {
			int n = r.ReadInt32();
			for (int i = 0; i < n; i++) {
				int v = r.ReadInt32();
				if (i < a.Length) a[i] = v;
			}
		}
		UpdateBattleParam();
	}
}
}
