namespace form
{
	using AppData = main.AppData;

	// フォームID（AppData.FORMID_* と同じ値）
	public enum FormId
	{
		BOOT = AppData.FORMID_BOOT,
		TITLE = AppData.FORMID_TITLE,
		RANK = AppData.FORMID_RANK,
		SUB = AppData.FORMID_SUB,
		// メニューはサブフォーム
		MENU = AppData.FORMID_SUB,
		PRINT = AppData.FORMID_PRINT,
		GAME = AppData.FORMID_GAME,
	}
}
