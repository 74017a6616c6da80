namespace game
{
	using Vector3D = kairo.unity.m3d4.util3d.Vector3D;

	// カメラ
	public class Camera
	{
		public static Vector3D pos = new Vector3D();
		public static Vector3D cursor_pos = new Vector3D();
		public Vector3D v = new Vector3D();
		public Tenant subTenant_;
		public Character2 subPlayer_;
		public int state_;

		// 状態変更 0:施設へ移動 1:冒険者を追う
		public void ChangeState(int state)
		{
			state_ = state;
			int[] goal = null;
			if (state == 0 && subTenant_ != null)
			{
				goal = subTenant_.GetCenterSpos();
			}
			else if (state == 1 && subPlayer_ != null)
			{
				goal = subPlayer_.screen_pos_;
			}
			if (goal == null)
			{
				return;
			}
			pos.x_ = cursor_pos.x_ = goal[0];
			pos.y_ = cursor_pos.y_ = goal[1];
		}
	}
}
