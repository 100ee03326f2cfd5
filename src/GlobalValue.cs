/// <summary>
/// Static values, kept across scene loads, that Service fills from PlayerPrefs and the activity's
/// answers.
/// </summary>
public static class GlobalValue
{
	public static int[] TheRecordNumber;//十个游戏的进度条
	public static int VideoAppear;
	public static int CommentAppear;
	public static int GetNoTest_BL;
	public static int GetShowAdsLevel;
	public static int UITpyeAppear;
}
