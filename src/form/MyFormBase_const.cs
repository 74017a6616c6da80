namespace form
{
	using Graphics = kairo.unity.ui.Graphics;
	using AppData = main.AppData;

	// MyFormBase の残り半分：サブフォームの種類、演出の時間表、共通の描画
	public partial class MyFormBase
	{
		public const string BUTTONSTR_HAI_IIE = "はい\tいいえ";

		// 種類
		public const int TYPE_AS_EVENT_AFTER = 18;
		public const int TYPE_INFO_INCOME = 36;
		public const int TYPE_INFO_ITEM = 37;
		public const int TYPE_INFO_EQUIP = 38;
		public const int TYPE_INFO_TENANT = 39;
		public const int TYPE_DEVELMP_TOP = 41;
		public const int TYPE_DEVELMP_ITEMSELECT = 42;
		public const int TYPE_DEVELMP_GETRECIPE = 46;
		public const int TYPE_DEVELMP_CREATE = 47;
		public const int TYPE_AS_RANKUP_TOWN = 48;
		public const int TYPE_AS_RANKUP_TOWN_ANIME = 50;
		public const int TYPE_AS_EVENT_ANIME = 53;
		public const int TYPE_CHARA_PRESENT_ITEMSELECT_INFO = 60;
		public const int TYPE_CHARA_JOBCHANGE_INFO = 62;
		public const int TYPE_CHARA_JOBCHANGE_ANIME = 63;
		public const int TYPE_CHARA_PRESENT_ITEMSELECT = 64;
		public const int TYPE_QUEST_CONTINUE = 65;
		public const int TYPE_CHARA_EQUIP_EFFECT = 70;
		public const int TYPE_QUEST_FINISH_DUNGEON = 32;
		public const int TYPE_DEVELMP_ANIME1 = 34;
		public const int TYPE_EQUIP_INFO_FROM_TENANT = 78;
		public const int TYPE_NEWGAME = 91;						// TitleForm の new SubForm(91)
		public const int TYPE_TP_LOCKOFF = 125;
		public const int TYPE_BOSS_APPEAR = 138;
		public const int TYPE_AS_EVENT_INFO = 101;
		public const int TYPE_AS_EVENT_SELECT = 102;
		public const int TYPE_AS_RANKUP_TOWN_AUTO = 103;
		public const int TYPE_CAMERAMOVE_DUNGEON = 104;
		public const int TYPE_CAMERAMOVE_MA = 105;
		public const int TYPE_CAMERAMOVE_MAA = 106;
		public const int TYPE_CAMERAMOVE_SELECTQUEST = 107;
		public const int TYPE_CHARA_INFO = 108;
		public const int TYPE_CHARA_ITEM_EFFECT = 109;
		public const int TYPE_CHARA_JOBCHANGE_LIST = 110;
		public const int TYPE_CHARA_LVMAX = 111;
		public const int TYPE_CHARA_PRESENT_ANIME = 112;
		public const int TYPE_CHARA_PUTUP_BONUS = 113;
		public const int TYPE_DEVELMP_OPEN_PARAM = 114;
		public const int TYPE_DEVELMP_RECIPESELECT = 115;
		public const int TYPE_EQUIP_INFO = 116;
		public const int TYPE_EQUIP_INFO_FROM_PRESENT = 117;
		public const int TYPE_GET_MYHOME = 118;
		public const int TYPE_GET_OBJ = 119;
		public const int TYPE_GET_OBJ_FROM_AWARD = 120;
		public const int TYPE_GET_OBJ_FROM_CHARA = 121;
		public const int TYPE_INFO_MEMBERLIST = 122;
		public const int TYPE_INFO_TOWN = 123;
		public const int TYPE_MANYAPPEAHUMAN = 124;
		public const int TYPE_MEDAL_CELEMONY = 126;
		public const int TYPE_MEDAL_LIST = 127;
		public const int TYPE_MONSTER_INFO = 128;
		public const int TYPE_MONSTER_NEWAPPEAR = 129;
		public const int TYPE_MYHOME_TAX = 130;
		public const int TYPE_QUEST_FINISH_MONSTER = 131;
		public const int TYPE_QUEST_INFO = 132;
		public const int TYPE_SHOPPING_ACT_AFTER = 133;
		public const int TYPE_SHOPPING_ITEMSELECT = 134;
		public const int TYPE_SHOPPING_TENANT = 135;
		public const int TYPE_SHOPPING_TOP = 136;
		public const int TYPE_TAX_INCOME = 137;
		public const int TYPE_TENANT_ANIME1 = 139;
		public const int TYPE_TENANT_ANIME2 = 140;
		public const int TYPE_TENANT_EQUIPLIST = 141;
		public const int TYPE_TENANT_INFO = 142;
		public const int TYPE_TENANT_ITEMSELECT = 143;
		public const int TYPE_TENANT_LVUP_ANIME = 144;
		public const int TYPE_TENANT_STREN_BONUS = 145;

		// 演出の時間表（フレーム）
		public static readonly int[] ASEVENT_ANIME_TIME = { 0, 10, 40 };
		public static readonly int[] CHARAITEM_ANIME_TIME = { 0, 20, 30 };
		public static readonly int[] CHARAPUTUP_ANIME_TIME = { 10, 40, 50, 60 };
		public static readonly int[] GETMYHOME_ANIME1 = { 30 };
		public static readonly int[] GETMYHOME_ANIME2 = { 30 };
		public static readonly int[] JOBCHANGE_ANIME = { 20, 40 };
		public static readonly int[] MANYHUMAN_ANIME = { 0, 30 };
		public static readonly int[] MC_ANIME_TIME = { 0, 20, 40 };
		public static readonly int[] MC_ANIME_TIME3 = { 0, 10, 20, 30 };
		public static readonly int[] PRESENT_ANIME = { 20, 30 };
		public static readonly int[] PRESENT_ANIME_P1 = { 0, 10, 20 };
		public static readonly int[] TENANTITEM_ANIME_TIME1 = { 0, 20 };
		public static readonly int[] TENANTITEM_ANIME_TIME2 = { 0, 30, 40, 50, 60 };
		public static readonly int[] TENANTLVUP_ANIME_TIME1 = { 30 };
		public static readonly int[] TENANTLVUP_ANIME_TIME2 = { 30 };
		public static readonly int[][] TOWNRANKUP_ANIME_ALL = { new int[] { 0, 30 }, new int[] { 0, 30 }, new int[] { 0, 20 } };

		/// <summary>
		/// 画面下のボタン風メッセージ
		/// </summary>
		public static void Draw_btmMsg(Graphics g, string text, int y)
		{
			AppData.GetInstance().DrawBox2(g, 70, y - 10, 170, y + 10);
			g.SetColor(SubForm.SC_WINDOW_BLACK);
			g.DrawString(LT(text), 120, y - 6, 2);
		}
	}
}
