// Stand-in for the engine (UnityEngine.QualitySettings, UnityEngine.Application): the settings the game writes; the player reads them.
namespace UnityEngine
{
	public static class QualitySettings
	{
		public static int vSyncCount;
	}

	public static class Application
	{
		public static int targetFrameRate;
	}
}
