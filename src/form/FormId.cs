namespace form
{
	using AppData = main.AppData;

	// フォームID（AppData.FORMID_* と同じ値）
	public enum FormId
	{
		SUB = AppData.FORMID_SUB,
		// メニューはサブフォーム
		MENU = AppData.FORMID_SUB,
	}
}
