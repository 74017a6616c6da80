namespace game
{
	using System;

	// 汎用処理
	public class GameUtil
	{
		static readonly System.Random random_ = new System.Random();

		// 0 ～ n-1 の乱数
		public static int Random(int n)
		{
			return n <= 0 ? 0 : random_.Next(n);
		}

		// 値を範囲 inMin-inMax から outMin-outMax へ変換
		public static int RateConvert(int v, int inMin, int inMax, int outMin, int outMax, bool clamp)
		{
			if (inMax == inMin)
			{
				return outMax;
			}
			if (clamp)
			{
				v = Math.Max(Math.Min(v, Math.Max(inMin, inMax)), Math.Min(inMin, inMax));
			}
			return outMin + (int)((long)(outMax - outMin) * (v - inMin) / (inMax - inMin));
		}

		public static float RateConvert(float v, float inMin, float inMax, float outMin, float outMax, bool clamp)
		{
			if (inMax == inMin)
			{
				return outMax;
			}
			if (clamp)
			{
				v = Math.Max(Math.Min(v, Math.Max(inMin, inMax)), Math.Min(inMin, inMax));
			}
			return outMin + (outMax - outMin) * (v - inMin) / (inMax - inMin);
		}

		// frames フレームで distance 移動して止まる初速（加速度は SetAStop）
		public static long SetVStop(int distance, int frames)
		{
			return frames <= 1 ? distance : 2L * distance / (frames - 1);
		}

		// frames フレームで distance 移動して止まる加速度
		public static long SetAStop(int distance, int frames)
		{
			return frames <= 1 ? -distance : -2L * distance / ((long)frames * (frames - 1));
		}
	}
}
