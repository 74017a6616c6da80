namespace game
{
	using AppData = main.AppData;

	// 街のマップ
	public class Map
	{
		public const int MAP_W = 16;
		public const int MAP_H = 16;
		// 街の広さ（UserData.townAddressIndex ごと）
		public static readonly int[] TOWN_SIZE = new int[]{8, 10, 12, 14, 16};
		// マップチップの画面位置 [y][x][x,y]
		public static int[][][] MAPCHIP_SPOS;

		// マップ作成
		public static void CreateMap()
		{
			AppData apdat = AppData.GetInstance();
			MAPCHIP_SPOS = java.util.JTool.MakeArray<int[][][]>(new int[]{MAP_H, MAP_W, 2});
			apdat.mapchip_ = new Mapchip[MAP_H][];
			for (int y = 0; y < MAP_H; y++)
			{
				apdat.mapchip_[y] = new Mapchip[MAP_W];
				for (int x = 0; x < MAP_W; x++)
				{
					apdat.mapchip_[y][x] = new Mapchip();
					MAPCHIP_SPOS[y][x][0] = (x - y) * AppData.STEP_X;
					MAPCHIP_SPOS[y][x][1] = (x + y) * AppData.STEP_Y;
				}
			}
			apdat.map_ = new Map();
		}

		// 現在の街の広さ
		public static int GetTownSize()
		{
			return TOWN_SIZE[System.Math.Min(UserData.townAddressIndex, TOWN_SIZE.Length - 1)];
		}

		// 街を広げる
		public void SetNestTownExtend()
		{
			if (UserData.townAddressIndex < TOWN_SIZE.Length - 1)
			{
				UserData.townAddressIndex++;
			}
		}
	}
}
