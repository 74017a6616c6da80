namespace game
{
	using AppData = main.AppData;

	// 建てられた施設
	public class Tenant
	{
		public data.TenantData data_;
		public int[] baseAddress_;
		public int inversion_;
		public int state_;
		public int firstMyHome_;
		public int myHomeCharaDataId_ = -1;
		// 強化ボーナス [0]:アイテムを渡した回数
		public int[] strenBonusData = new int[2];

		public Tenant(data.TenantData data, int[] address, int inversion)
		{
			data_ = data;
			baseAddress_ = new int[]{address[0], address[1]};
			inversion_ = inversion;
		}

		public void ChangeState(int state)
		{
			state_ = state;
		}

		// 中心の画面位置
		public int[] GetCenterSpos()
		{
			int[] spos = Map.MAPCHIP_SPOS[baseAddress_[1]][baseAddress_[0]];
			return new int[]{spos[0] + AppData.STEP_X, spos[1] - AppData.STEP_Y};
		}
	}
}
