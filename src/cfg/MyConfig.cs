namespace cfg
{
	// ビルド設定（Google Play 版）
	public class MyConfig
	{
		public const bool GOOGLE_PLAY = true;
		public const bool AMAZON = false;
		public const bool SMART_PASS = false;
	}
}
