using System.Collections.Generic;

namespace surface
{
	//=============================================================================
	// クラス - SurfaceManager (画面とパッド)
	//=============================================================================
	public class SurfaceManager
	{
		public static GamePad gpad_ = new GamePad();
		public static GameView view_ = GameView.GetInstance();
	}

	//=============================================================================
	// クラス - GamePad (画面上のパッド)
	//=============================================================================
	public class GamePad
	{
		// バージョン表示
		public static bool versionVisible_;
	}

	//=============================================================================
	// クラス - TouchEffect (タッチした時の演出)
	//=============================================================================
	public class TouchEffect
	{
		public float vx_;
	}

	//=============================================================================
	// クラス - TouchEffectManager (演出の管理)
	//=============================================================================
	public class TouchEffectManager
	{
		private static TouchEffectManager instance_;
		internal List<TouchEffect> effects_ = new List<TouchEffect>();

		public static TouchEffectManager GetInstance()
		{
			if (instance_ == null) instance_ = new TouchEffectManager();
			return instance_;
		}

		// メソッド - 画面の演出を消す
		public void RemoveSurface(GameView view)
		{
			effects_.Clear();
		}
	}
}
