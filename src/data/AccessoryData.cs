namespace data {

/// <summary>アクセサリデータ（accessory.txt の1行）</summary>
public class AccessoryData : EquipData {
	public AccessoryData(string line) : base(line) {
	}
}
}
