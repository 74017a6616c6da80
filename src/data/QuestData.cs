namespace data {

/// <summary>クエストデータ（questData.txt の1行: id \t 名前 \t 種類(0:ダンジョン 1:討伐) \t 出現ランク \t 参加費用）</summary>
public class QuestData {
	string name_;
	public int type_;
	public int appearRank_;
	public int cost_;

	public QuestData(string line) {
		string[] c = line.Split('\t');
		name_ = c[1];
		type_ = int.Parse(c[2]);
		appearRank_ = int.Parse(c[3]);
		cost_ = int.Parse(c[4]);
	}

	public string GetName() {
		return name_;
	}
}
}
