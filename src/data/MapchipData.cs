namespace data {

/// <summary>マップチップデータ（mapchip_main.txt の1行: id \t 名前）。今のコードは中身を使わない。</summary>
public class MapchipData {
	public MapchipData(string line) {
	}
}
}
