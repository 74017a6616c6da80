namespace data {

/// <summary>人気ボーナス（popularBonus.txt の1行: id \t 必要人気 \t 名前）。今のコードは中身を使わない。</summary>
public class PopularBonus {
	public PopularBonus(string line) {
	}
}
}
