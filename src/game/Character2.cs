namespace game
{
	// 街を歩くキャラクター（冒険者・モンスター）
	public class Character2
	{
		// ふきだしの言葉
		public static readonly string[] FUKIDASHI_STR = new string[]{"こんにちは!", "いい天気", "がんばるぞ!", "お腹すいた", "冒険だ!", "楽しいな", "いらっしゃい", "ありがとう"};
		public static int[] FUKIDASHI_W;

		public Character2 rescueChara_;
		public int[] screen_pos_ = new int[2];
		public int seb_;
		public int stateCnt_;
		public int moveState_;
		public data.CharacterData charaData_;
		int hp_;
		int hpMax_ = 1;
		int powerBar_;

		public void ChangeMoveState(int state)
		{
			moveState_ = state;
		}

		public data.CharacterData GetCharacterData()
		{
			return charaData_;
		}

		public int GetHp()
		{
			return hp_;
		}

		public int GetHpMax()
		{
			return hpMax_;
		}

		public void SetHp(int hp)
		{
			hp_ = System.Math.Max(0, System.Math.Min(hp, hpMax_));
		}

		// 回復バー開始
		public void StartPowerBar(int value)
		{
			powerBar_ = value;
		}

		// 回復バーの分だけ少しずつ回復
		public void Update_powerBar()
		{
			if (powerBar_ <= 0)
			{
				return;
			}
			int add = System.Math.Min(powerBar_, System.Math.Max(1, hpMax_ / 20));
			SetHp(hp_ + add);
			powerBar_ -= add;
		}
	}
}
