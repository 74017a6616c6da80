namespace game
{
	// マップチップ
	public class Mapchip
	{
		// 道が敷かれているか
		public bool road_;
	}
}
