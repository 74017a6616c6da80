namespace data {

/// <summary>武器データ（weapon.txt の1行）</summary>
public class WeaponData : EquipData {
	public WeaponData(string line) : base(line) {
	}
}
}
