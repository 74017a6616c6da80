namespace data {

/// <summary>モンスターデータ（monster.txt の1行: id \t 名前 \t 大きさ(0:小 1:中 2:大) \t 大きさ内の番号 \t 顔アイコンのseb）</summary>
public class MonsterData {
	public int size_;
	public int sizeIndex_;
	public int faceIconSeb_;

	public MonsterData(string line) {
		string[] c = line.Split('\t');
		size_ = int.Parse(c[2]);
		sizeIndex_ = int.Parse(c[3]);
		faceIconSeb_ = int.Parse(c[4]);
	}
}
}
