namespace data {

/// <summary>防具データ（armour.txt の1行）</summary>
public class ArmourData : EquipData {
	public ArmourData(string line) : base(line) {
	}
}
}
