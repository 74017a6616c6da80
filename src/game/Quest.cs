namespace game
{
	// クエスト
	public class Quest
	{
		public int[] address_;
		public Tenant dungeon_;
		public int treasureLv_;
		public bool new_ = true;
		data.QuestData data_;

		public Quest(data.QuestData data, int[] address)
		{
			data_ = data;
			address_ = address;
		}

		public Tenant GetDungeon()
		{
			return dungeon_;
		}

		public data.QuestData GetQuestData()
		{
			return data_;
		}
	}
}
