/*
 * Drives Service through the objects Example builds: a test loads a scene, which wakes and starts
 * the scripts, then presses buttons by SendMessage and checks PlayerPrefs, GlobalValue, the scene
 * and the calls the stub activity logged. The call log and the answer table are static and shared
 * by all tests, so a test that changes an answer restores it in a finally block. The constructor
 * resets the stored prefs, the editor flag and the UI type before each test.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class ServiceTests
{
	private const string BUY1 = "MainMenuBackground/Shop/MainMenuShop(Clone)/Commodity1/Buy1";
	/// <summary>
	/// Aliases of the stub activity's static call log and answer table; both outlive a single test.
	/// </summary>
	private static readonly List<string> Calls = AndroidJavaObject.Calls;
	private static readonly Dictionary<string, string[]> Answers = AndroidJavaObject.Answers;

	public ServiceTests()
	{
		PlayerPrefs.DeleteAll();
		Service.UnityEditor = false;
		GlobalValue.UITpyeAppear = 0;
	}

	/// <summary>
	/// Drops the calls that Start made, so a test sees only those of its own presses.
	/// </summary>
	private static void Load(string scene)
	{
		Example.Load(scene);
		Calls.Clear();
	}

	private static void Press(string button, object value = null)
	{
		GameObject.Find("Service").SendMessage(button, value);
	}

	/// <summary>
	/// Goes through the parent's transform because GameObject.Find skips hidden objects.
	/// </summary>
	private static GameObject Child(string parent, string path)
	{
		return GameObject.Find(parent).transform.Find(path).gameObject;
	}

	private static protectballonMainmenu Mainmenu
	{
		get { return GameObject.Find("Service").GetComponent<protectballonMainmenu>(); }
	}

	private static string Scene
	{
		get { return SceneManager.GetActiveScene().name; }
	}

	[Fact]
	public void StartLoadsTheRecordsAndAsksTheActivity()
	{
		// A timeScale of 0 shows that Start sets it back to 1.
		Time.timeScale = 0;
		Calls.Clear();
		Example.Load("Menu");
		// With no saved records, Start gives ten zeros.
		Assert.Equal(new int[10], GlobalValue.TheRecordNumber);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(new[] { "get_Show_Video_Button()", "get_Show_Cm_Button()" }, Calls);

		// A saved array of three comes back as is, not padded to ten, and GameStart2 first checks
		// for an unfinished order.
		PlayerPrefsExtend.SetIntArray("TheRecordNumber", 1, 0, 1);
		Calls.Clear();
		Example.Load("GameStart2");
		Assert.Equal(new[] { 1, 0, 1 }, GlobalValue.TheRecordNumber);
		Assert.Equal(new[] { "check_Budan_Now()", "get_Show_Video_Button()", "get_Show_Cm_Button()" }, Calls);

		// In editor mode, Start makes no activity call.
		Service.UnityEditor = true;
		Calls.Clear();
		Example.Load("GameStart1");
		Assert.Empty(Calls);
	}

	[Fact]
	public void PurchaseAddsCoinsOnlyWhenPaid()
	{
		Load("MainMenu");
		// SDKPay gets the amount and the item number; the default answer false leaves the coins
		// and the Buy1 button untouched.
		Press("CallPay1", 7);
		Press("CallPay9", 7);
		Assert.Equal(new[] { "SDKPay(7, 1)", "SDKPay(7, 9)" }, Calls);
		Assert.False(PlayerPrefs.HasKey("Coin"));
		Assert.True(Child("Canvas", BUY1).activeSelf);

		// This writes into the shared answer array, so the finally block must put false back for
		// later tests.
		Answers["SDKPay"][1] = "true";
		try
		{
			// Paid item 1 gives 500 coins, sets record slot 0 in memory and in PlayerPrefs, and
			// hides Buy1.
			Press("CallPay1", 7);
			Assert.Equal(500, PlayerPrefs.GetInt("Coin"));
			Assert.Equal(1, GlobalValue.TheRecordNumber[0]);
			Assert.Equal(1, PlayerPrefsExtend.GetIntArray("TheRecordNumber")[0]);
			Assert.False(Child("Canvas", BUY1).activeSelf);
			// Items 2 to 5 add 1000, 5000, 10000 and 20000, so the totals run 1500, 6500, 16500
			// and 36500, each also shown in CoinShowText.
			int coins = 500;
			foreach (int[] order in new[] { new[] { 2, 1000 }, new[] { 3, 5000 }, new[] { 4, 10000 }, new[] { 5, 20000 } })
			{
				Press("CallPay" + order[0], 7);
				coins += order[1];
				Assert.Equal(coins, PlayerPrefs.GetInt("Coin"));
				Assert.Equal(coins.ToString(), Mainmenu.CoinShowText.text);
			}
		}
		finally
		{
			Answers["SDKPay"][1] = "false";
		}
	}

	[Fact]
	public void RewardVideoGivesItsReward()
	{
		Load("Menu");
		int revives = KGlobal.revivenum;
		// Each reward lands in its own store, and only the sum of all five videos is checked, so
		// this does not fix which video gives which.
		foreach (int video in new[] { 1, 3, 5, 9, 13 })
		{
			Press("CallVideo", video);
		}
		Assert.Equal("show_Inter_Video_Ad(13)", Calls.Last());
		Assert.Equal(500, PlayerPrefs.GetInt("Coin"));
		Assert.Equal(revives + 1, KGlobal.revivenum);
		Assert.Equal(4, PlayerPrefs.GetInt("NumberTime"));
		Assert.Equal(50, PlayerPrefs.GetInt("DashyCubeCoins"));
		Assert.Equal(100, PlayerPrefs.GetInt("Bill"));
	}

	[Fact]
	public void VideoSevenUnlocksTheNextLockedFootButNonePastTwenty()
	{
		Load("Menu");
		// With foot1 already unlocked, video 7 unlocks foot2, raises YBLBunlock to 2 and sets
		// badgeon.
		PlayerPrefs.SetInt("foot1", 1);
		Press("CallVideo", 7);
		Assert.Equal(2, PlayerPrefs.GetInt("YBLBunlock"));
		Assert.Equal(1, PlayerPrefs.GetInt("foot2"));
		Assert.Equal(1, PlayerPrefs.GetInt("badgeon"));

		// At 20, video 7 unlocks nothing: YBLBunlock stays 20 and no foot21 is written.
		PlayerPrefs.SetInt("YBLBunlock", 20);
		Press("CallVideo", 7);
		Assert.Equal(20, PlayerPrefs.GetInt("YBLBunlock"));
		Assert.False(PlayerPrefs.HasKey("foot21"));
	}

	[Fact]
	public void CommentGivesCoinsOrOpensTheFifthGame()
	{
		Load("MainMenu");
		// Comment 1 gives 5000 coins; comment 2 hides Game5Lock and sets record slot 6. Each is
		// followed by a new get_Show_Cm_Button call.
		Press("CallComment", 1);
		Assert.Equal(5000, PlayerPrefs.GetInt("Coin"));
		Press("CallComment", 2);
		Assert.False(Mainmenu.Game5Lock.activeSelf);
		Assert.Equal(1, GlobalValue.TheRecordNumber[6]);
		Assert.Equal(1, PlayerPrefsExtend.GetIntArray("TheRecordNumber")[6]);
		Assert.Equal(new[] { "show_Cm_Dialog(1)", "get_Show_Cm_Button()", "show_Cm_Dialog(2)", "get_Show_Cm_Button()" }, Calls);
	}

	[Fact]
	public void CodeAddsCoinsOnlyWhenTheServerTakesIt()
	{
		Load("MainMenu");
		// With no answer for show_Ex_Dialog, the code dialog adds nothing.
		Press("CallCdkey");
		Assert.Equal(new[] { "show_Ex_Dialog()" }, Calls);
		Assert.False(PlayerPrefs.HasKey("Coin"));

		// A GetEx_ID answer of 4 must yield 2000 coins.
		Answers["show_Ex_Dialog"] = new[] { "GetEx_ID", "4" };
		try
		{
			Press("CallCdkey");
			Assert.Equal(2000, PlayerPrefs.GetInt("Coin"));
			Assert.Equal("2000", Mainmenu.CoinShowText.text);
		}
		finally
		{
			Answers.Remove("show_Ex_Dialog");
		}
	}

	[Fact]
	public void UnfinishedOrderIsDeliveredAtTheStart()
	{
		// An unfinished order for item 2, checked when GameStart1 starts, gives the same 1000
		// coins as CallPay2.
		Answers["check_Budan_Now"][1] = "2";
		try
		{
			Load("GameStart1");
			Assert.Equal(1000, PlayerPrefs.GetInt("Coin"));
		}
		finally
		{
			Answers["check_Budan_Now"][1] = "0";
		}
	}

	[Fact]
	public void OnlineSettingsComeFromTheActivity()
	{
		Load("Menu");
		// Setting -1 first proves that each field is overwritten by the stub's answers 0, 0, 1, 1
		// and 1.
		GlobalValue.GetNoTest_BL = GlobalValue.GetShowAdsLevel = GlobalValue.VideoAppear = GlobalValue.CommentAppear = -1;
		foreach (string button in new[] { "CallGetNoTest_BL", "CallShowAdsLevel", "CallUIType", "CallVideoAppeared", "CallCommentAppeared" })
		{
			Press(button);
		}
		Assert.Equal(new[] { 0, 0, 1, 1, 1 }, new[] { GlobalValue.GetNoTest_BL, GlobalValue.GetShowAdsLevel, GlobalValue.UITpyeAppear, GlobalValue.VideoAppear, GlobalValue.CommentAppear });
	}

	[Fact]
	public void BackButtonLeadsToTheSceneBefore()
	{
		Load("Menu");
		GameObject service = GameObject.Find("Service");
		// While LevelSelection is hidden, GameExit in Menu does nothing; once it is shown,
		// GameExit reloads Menu, so a new Service replaces the old one.
		Child("Menu", "LevelSelection").SetActive(false);
		Press("GameExit");
		Assert.Same(service, GameObject.Find("Service"));
		Child("Menu", "LevelSelection").SetActive(true);
		Press("GameExit");
		Assert.NotSame(service, GameObject.Find("Service"));
		Assert.Equal("Menu", Scene);

		// In each pair, GameExit in the first scene leads to the second.
		foreach (string[] scenes in new[] { new[] { "buddytoss", "MainMenu" }, new[] { "Scene - Copie", "Scene" }, new[] { "SZTYGame", "SZTYMenu" } })
		{
			Load(scenes[0]);
			Press("GameExit");
			Assert.Equal(scenes[1], Scene);
		}

		// GameExit in GameStart2 loads no scene and only asks the activity to exit.
		Load("GameStart2");
		Press("GameExit");
		Assert.Equal(new[] { "gameExit()" }, Calls);
	}

	[Fact]
	public void BackButtonGoesWhereTheUITypeSays()
	{
		// Under UI type 0, GameExit keeps the scene, and the music object named with it can no
		// longer be found.
		Answers["get_UI_Type"][1] = "0";
		try
		{
			foreach (string[] scene in new[] { new[] { "Scene", "DontStopmusic" }, new[] { "MainMenu", "YSBGMusic" }, new[] { "EnterName", "BGMusic" } })
			{
				Load(scene[0]);
				Press("GameExit");
				Assert.Null(GameObject.Find(scene[1]));
				Assert.Equal(scene[0], Scene);
			}
			// Under UI type 2, GameExit first asks the activity for the type, then loads
			// GameStart2.
			Answers["get_UI_Type"][1] = "2";
			Load("EnterName");
			Press("GameExit");
			Assert.Equal("get_UI_Type()", Calls.First());
			Assert.Equal("GameStart2", Scene);
		}
		finally
		{
			Answers["get_UI_Type"][1] = "1";
		}

		// CallUIType stores the restored answer 1 in GlobalValue, which survives the loads below.
		// Under it, GameExit from FKCC or SoundBird goes to GameStart1 only while that scene's
		// back button is shown.
		Press("CallUIType");
		foreach (string[] scene in new[] { new[] { "FKCC", "MainCanvas", "BackmenuButton" }, new[] { "SoundBird", "Canvas", "BackBtn" } })
		{
			Load(scene[0]);
			Child(scene[1], scene[2]).SetActive(false);
			Press("GameExit");
			Assert.Equal(scene[0], Scene);
			Child(scene[1], scene[2]).SetActive(true);
			Press("GameExit");
			Assert.Equal("GameStart1", Scene);
		}
	}

	[Fact]
	public void ButtonsReachTheActivity()
	{
		// Each button makes exactly one activity call, logged in press order, and showToast passes
		// its text on.
		Load("Menu");
		foreach (string button in new[] { "CallInMenu", "CallInGame", "CallShowAds", "CallCheckAgain", "OpenMoreGame" })
		{
			Press(button);
		}
		Press("CallShowToast", "saved");
		Assert.Equal(new[] { "in_Maps_Screen()", "in_Game_Screen()", "show_Inter_Ad()", "checkSendFlag_Again()", "JD_MoreGame()", "showToast(saved)" }, Calls);
	}

	[Fact]
	public void InfoShowsTheInformation()
	{
		Load("Menu");
		Press("OpenInfo");
		Assert.True(Child("Canvas", "Information").activeSelf);
	}

	[Fact]
	public void TheStartPressesButtonsButRefusesTheActivitysAnswers()
	{
		// Main loads MainMenu and refuses GetEx_ID:4, so the only coins are the 500 from video 1.
		Example.Main(new[] { "MainMenu", "GetEx_ID:4", "CallVideo:1" });
		Assert.Equal(500, PlayerPrefs.GetInt("Coin"));
	}
}
