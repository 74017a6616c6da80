namespace data {

/// <summary>イベントデータ（events.txt の1行: イベントid \t 会話番号(talk.txtの項目)）</summary>
public class EventData {
	public int id_;
	public int talkIndex_;

	public EventData(string line) {
		string[] c = line.Split('\t');
		id_ = int.Parse(c[0]);
		talkIndex_ = int.Parse(c[1]);
	}
}
}
