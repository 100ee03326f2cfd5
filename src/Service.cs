/*
 * Stores arrays and Vector3 values in PlayerPrefs as single delimited strings, and runs a
 * Unity-to-Android bridge where each Call method invokes a named method on the current Android
 * activity and a matching public callback later receives a string result. Because those callbacks
 * arrive separately and by name, the static fields order_num, order_num1 and order_num2 remember
 * which purchase, video or dialog request is pending, and the callback reads that field to choose
 * the reward before resetting it to 99. Rewards go straight into PlayerPrefs keys such as Coin and
 * into GlobalValue.TheRecordNumber, which Awake loads and the reward paths save back. GameExit
 * maps the active scene to the next scene to load, or asks the activity to exit from the GameStart
 * scenes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DashyCube;

public static class PlayerPrefsExtend
{
	/// <summary>
	/// SEPERATOR joins bool, int and float values; STRING_SEPERATOR (newline) is the default for
	/// string arrays, so stored strings may contain '|' but not a newline.
	/// </summary>
	private const char SEPERATOR = '|';
	private const char STRING_SEPERATOR = '\n';

	/// <summary>
	/// Stored as a three-element float array in the same format as SetFloatArray, e.g. (1, 2.5, 0)
	/// becomes "1|2.5|0".
	/// </summary>
	public static bool SetVector3(string key, Vector3 vector)
	{
		return SetFloatArray(key, new float[]{vector.x, vector.y, vector.z});
	}

	public static Vector3 GetVector3(string key)
	{
		float[] f = GetFloatArray(key);
		// A missing key gives an empty array and so Vector3.zero; a stored array longer than three
		// keeps only its first three values.
		if(f.Length<3)
		{
			return Vector3.zero;
		}
		return new Vector3(f[0],f[1],f[2]);
	}
	
	#region Bool
	/// <summary>
	/// Writes nothing and returns false for an empty array, so an empty array is never stored;
	/// reads return an empty array only when the key is absent.
	/// </summary>
	public static bool SetBoolArray(string key, params bool[] boolArray)
	{
		if(boolArray.Length==0) {
			return false;
		}
		
		System.Text.StringBuilder builder = new System.Text.StringBuilder();
		// The separator follows every element but the last, so there is no trailing separator:
		// {true, false, true} becomes "True|False|True".
		for(int i=0;i<boolArray.Length-1;++i)
		{
			builder.Append(boolArray[i]).Append(SEPERATOR);
		}
		builder.Append(boolArray[boolArray.Length-1]);
		
		// Any exception while writing becomes a false return instead of propagating to the caller.
		try
		{
			PlayerPrefs.SetString(key, builder.ToString());
		}
		catch(System.Exception)
		{
			return false;
		}
		
		return true;
	}

	public static bool[] GetBoolArray(string key)
	{
		if(PlayerPrefs.HasKey(key))
		{
			string valuesString = PlayerPrefs.GetString(key);
			string[] values = valuesString.Split(SEPERATOR);
			bool[] boolArray = new bool[values.Length];
			for(int i=0;i<values.Length;++i)
			{
				// Convert.ToBoolean reads back the "True"/"False" text that StringBuilder.Append
				// wrote; this loop does not catch parse exceptions.
				boolArray[i] = System.Convert.ToBoolean(values[i]);
			}
			return boolArray;
		}
		return new bool[]{};
	}	
	/// <summary>
	/// Defaults are built only when the key is absent; a stored array comes back at its stored
	/// length whatever defaultSize is. With no key, (false, 3) gives {false, false, false}.
	/// </summary>
	public static bool[] GetBoolArray(string key, bool defaultValue, int defaultSize)
	{
		if(PlayerPrefs.HasKey(key))
		{
			return GetBoolArray(key);
		}
		else
		{
			bool[] boolArray = new bool[defaultSize];
			for(int i=0;i<defaultSize;++i)
			{
				boolArray[i] = defaultValue;
			}
			return boolArray;
		}
	}
	#endregion
								
	#region Int
	/// <summary>
	/// Same format as the bool version: {3, 0, 12} is stored as "3|0|12".
	/// </summary>
	public static bool SetIntArray(string key, params int[] intArray)
	{
		if(intArray.Length==0) {
			return false;
		}
		
		System.Text.StringBuilder builder = new System.Text.StringBuilder();
		for(int i=0;i<intArray.Length-1;++i)
		{
			builder.Append(intArray[i]).Append(SEPERATOR);
		}
		builder.Append(intArray[intArray.Length-1]);
		
		try
		{
			PlayerPrefs.SetString(key, builder.ToString());
		}
		catch(System.Exception)
		{
			return false;
		}
		
		return true;
	}

	public static int[] GetIntArray(string key)
	{
		if(PlayerPrefs.HasKey(key))
		{
			string valuesString = PlayerPrefs.GetString(key);
			string[] values = valuesString.Split(SEPERATOR);
			int[] intArray = new int[values.Length];
			for(int i=0;i<values.Length;++i)
			{
				intArray[i] = System.Convert.ToInt32(values[i]);
			}
			return intArray;
		}
		return new int[]{};
	}	
	/// <summary>
	/// Awake uses this with (0, 10), so a first run yields ten zeros, while a saved array keeps its
	/// saved length.
	/// </summary>
	public static int[] GetIntArray(string key, int defaultValue, int defaultSize)
	{
		if(PlayerPrefs.HasKey(key))
		{
			return GetIntArray(key);
		}
		else
		{
			int[] intArray = new int[defaultSize];
			for(int i=0;i<defaultSize;++i)
			{
				intArray[i] = defaultValue;
			}
			return intArray;
		}
	}
	#endregion
											
	#region Float
	/// <summary>
	/// Values are written by StringBuilder.Append and read back by Convert.ToSingle, and both use
	/// the current culture's number format.
	/// </summary>
	public static bool SetFloatArray(string key, params float[] floatArray)
	{
		if(floatArray.Length==0) {
			return false;
		}
		
		System.Text.StringBuilder builder = new System.Text.StringBuilder();
		for(int i=0;i<floatArray.Length-1;++i)
		{
			builder.Append(floatArray[i]).Append(SEPERATOR);
		}
		builder.Append(floatArray[floatArray.Length-1]);
		
		try
		{
			PlayerPrefs.SetString(key, builder.ToString());
		}
		catch(System.Exception)
		{
			return false;
		}
		
		return true;
	}

	public static float[] GetFloatArray(string key)
	{
		if(PlayerPrefs.HasKey(key))
		{
			string valuesString = PlayerPrefs.GetString(key);
			string[] values = valuesString.Split(SEPERATOR);
			float[] floatArray = new float[values.Length];
			for(int i=0;i<values.Length;++i)
			{
				floatArray[i] = System.Convert.ToSingle(values[i]);
			}
			return floatArray;
		}
		return new float[]{};
	}	
	public static float[] GetFloatArray(string key, float defaultValue, int defaultSize)
	{
		if(PlayerPrefs.HasKey(key))
		{
			return GetFloatArray(key);
		}
		else
		{
			float[] floatArray = new float[defaultSize];
			for(int i=0;i<defaultSize;++i)
			{
				floatArray[i] = defaultValue;
			}
			return floatArray;
		}
	}
	#endregion
	
	#region String
	/// <summary>
	/// An element that contains the separator will come back as several entries when read, because
	/// reading only splits on that character.
	/// </summary>
	public static bool SetStringArray(string key, char separator, params string[] stringArray)
	{
		if(stringArray.Length==0) {
			return false;
		}
		
		try
		{
			PlayerPrefs.SetString(key, string.Join(separator.ToString(), stringArray));
		}
		catch(System.Exception)
		{
			return false;
		}
		
		return true;
	}	
	public static bool SetStringArray(string key, params string[] stringArray)
	{
		return SetStringArray(key, STRING_SEPERATOR, stringArray);
	}

	/// <summary>
	/// Split yields one more entry than there are separators: "a\nb" gives {"a", "b"}, and a stored
	/// empty string gives {""}.
	/// </summary>
	public static string[] GetStringArray(string key, char separator)
	{
		if(PlayerPrefs.HasKey(key))
		{
			string valuesString = PlayerPrefs.GetString(key);
			string[] stringArray = valuesString.Split(separator);
			return stringArray;
		}
		return new string[]{};
	}	
	public static string[] GetStringArray(string key)
	{
		return GetStringArray(key, STRING_SEPERATOR);
	}	
	/// <summary>
	/// Repeats the read in GetStringArray but falls back to defaultSize copies of defaultValue when
	/// the key is absent.
	/// </summary>
	public static string[] GetStringArray(string key, char separator, string defaultValue, int defaultSize)
	{
		if(PlayerPrefs.HasKey(key))
		{
			string valuesString = PlayerPrefs.GetString(key);
			string[] stringArray = valuesString.Split(separator);
			return stringArray;
		}
		else
		{
			string[] stringArray = new string[defaultSize];
			for(int i=0;i<defaultSize;++i)
			{
				stringArray[i] = defaultValue;
			}
			return stringArray;
		}
	}	
	public static string[] GetStringArray(string key, string defaultValue, int defaultSize)
	{
		return GetStringArray(key, STRING_SEPERATOR, defaultValue, defaultSize);
	}
	#endregion									
}


/// <summary>
/// Unity component whose public methods are the targets of the Android activity's callbacks and of
/// UI buttons, so it must sit on the GameObject those callbacks address.
/// </summary>
public class Service : MonoBehaviour {
	public static Service instance;
	/// <summary>
	/// Pending purchase number; 99 means none. Set by the CallPay methods and GetBudanCallback,
	/// read and reset by GetPayCallback.
	/// </summary>
	private static int order_num = 99;
	/// <summary>
	/// order_num1 tracks the pending video request and order_num2 the pending comment dialog, with
	/// 99 again meaning none.
	/// </summary>
	public static int order_num1 = 99;
	public static int order_num2 = 99;
	/// <summary>
	/// When true, Awake skips all Android calls.
	/// </summary>
	public static bool UnityEditor=false;
	/// <summary>
	/// Last computed coin total, written to PlayerPrefs and to the coin text.
	/// </summary>
	private int _Coin;
	/// <summary>
	/// These references are filled by Start only in their own scenes and stay null elsewhere;
	/// GameExit reads each one only when its scene is active.
	/// </summary>
	private GameObject LevelSelection;
	private GameObject Menue;
	private GameObject BackBtn;
	private GameObject BackmenuButton;


	/// <summary>
	/// Restores progress first so that the callbacks that follow can index TheRecordNumber. Resets
	/// timeScale, asks the activity about pending orders only in the GameStart scenes, and then
	/// requests button visibility, which arrives through GetValueOfVideoCallback and
	/// GetValueOfCommentCallback.
	/// </summary>
	void Awake () {
		GlobalValue.TheRecordNumber = PlayerPrefsExtend.GetIntArray("TheRecordNumber",0,10);//十个游戏的进度条,默认值是 0   
        Time.timeScale = 1;
		if(UnityEditor==false){
			if(SceneManager.GetActiveScene().name == "GameStart1"||SceneManager.GetActiveScene().name=="GameStart2"){
				CallBudan();
			}
			CallVideoAppeared();
			CallCommentAppeared();
		}
	}

	// Use this for initialization
	void Start () {
		// GameObject.Find locates only the active root objects; transform.Find then reaches the
		// named children even when they are inactive, which GameExit depends on when it checks
		// activeSelf.
		if(SceneManager.GetActiveScene().name == "Menu"){
			GameObject Menu = GameObject.Find("Menu");
			Menue = Menu.transform.Find("Menue").gameObject;
			LevelSelection = Menu.transform.Find("LevelSelection").gameObject;
		}
		if(SceneManager.GetActiveScene().name == "SoundBird"){
			GameObject Canvas = GameObject.Find("Canvas");
			BackBtn = Canvas.transform.Find("BackBtn").gameObject;
		}
		if(SceneManager.GetActiveScene().name == "FKCC")
		{
			GameObject Canvas = GameObject.Find("MainCanvas");
			BackmenuButton = Canvas.transform.Find("BackmenuButton").gameObject;
		}
	}

	// Update is called once per frame
	void Update () {
		
	}	
	/// <summary>
	/// Each CallPay method stores its own number in order_num and passes it with the item index to
	/// SDKPay; the methods differ only in that number.
	/// </summary>
	public void CallPay1(int index) {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			order_num = 1;
			jo.Call("SDKPay", index, order_num);               
	}
	public void CallPay2(int index) {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			order_num = 2;
			jo.Call("SDKPay", index, order_num);               
	}
	public void CallPay3(int index) {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			order_num = 3;
			jo.Call("SDKPay", index, order_num);               
	}
	public void CallPay4(int index) {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			order_num = 4;
			jo.Call("SDKPay", index, order_num);               
	}
	public void CallPay5(int index) {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			order_num = 5;
			jo.Call("SDKPay", index, order_num);               
	}
	public void CallPay9(int index) {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			order_num = 9;
			jo.Call("SDKPay", index, order_num);               
	}
	/// <summary>
	/// bool.Parse accepts "true"/"false" in any letter case and throws on anything else. On false
	/// nothing changes and order_num stays pending.
	/// </summary>
	public void GetPayCallback(string str) {  
		if(bool.Parse(str)){ // 支付成功    
			// Order 1 adds 500 coins, marks TheRecordNumber[0] and saves it, then hides the Buy1
			// button at that Canvas path. Orders 2 to 5 only add coins; for example, 200 coins
			// plus order 3 gives 5200.
			if(order_num==1){
				_Coin = PlayerPrefs.GetInt ("Coin",0)+500; 
				PlayerPrefs.SetInt("Coin",_Coin);
				GlobalValue.TheRecordNumber[0] = 1;
				PlayerPrefsExtend.SetIntArray("TheRecordNumber",GlobalValue.TheRecordNumber);
				GameObject Canvas = GameObject.Find("Canvas");
				GameObject BuyButton = Canvas.transform.Find("MainMenuBackground/Shop/MainMenuShop(Clone)/Commodity1/Buy1").gameObject;
				BuyButton.SetActive(false);
			}else if(order_num==2){
				_Coin = PlayerPrefs.GetInt ("Coin",0)+1000; 
				PlayerPrefs.SetInt("Coin",_Coin);
			}else if(order_num==3){
				_Coin = PlayerPrefs.GetInt ("Coin",0)+5000; 
				PlayerPrefs.SetInt("Coin",_Coin);
			}else if(order_num==4){
				_Coin = PlayerPrefs.GetInt ("Coin",0)+10000; 
				PlayerPrefs.SetInt("Coin",_Coin);
			}else if(order_num==5){
				_Coin = PlayerPrefs.GetInt ("Coin",0)+20000; 
				PlayerPrefs.SetInt("Coin",_Coin);
			}
			// Needs a protectballonMainmenu component on this same GameObject to show the new
			// total.
			gameObject.GetComponent<protectballonMainmenu>().CoinShowText.text=_Coin.ToString ();
			order_num = 99;
		}	
	}
	public void CallInMenu(){
		AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		jo.Call("in_Maps_Screen");               
	}
	public void CallInGame(){
		AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		jo.Call("in_Game_Screen");               
	}
	/// <summary>
	/// num travels to the activity and is kept in order_num1 so that GetVideoCallback can choose
	/// the reward.
	/// </summary>
	public void CallVideo(int num) {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			order_num1 = num;
			jo.Call("show_Inter_Video_Ad", order_num1);               
	}
	/// <summary>
	/// Only numbers 1, 3, 5, 7, 9 and 13 change state; the others just clear the pending value.
	/// Number 1 saves coins without updating any text.
	/// </summary>
	public void GetVideoCallback(string str) {  
		if(bool.Parse(str)){
			if(order_num1 ==1){
				_Coin = PlayerPrefs.GetInt ("Coin",0)+500; 
				PlayerPrefs.SetInt("Coin",_Coin);
			}else if(order_num1 ==2){
			}else if(order_num1 ==3){
				KGlobal.revivenum++;
			}else if(order_num1 ==4){
			}else if(order_num1 ==5){
				PlayerPrefs.SetInt("NumberTime",PlayerPrefs.GetInt("NumberTime")+4);
			}else if(order_num1 ==6){
			}else if(order_num1 ==7){
				unlockfoot();
			}else if(order_num1 ==8){
			}else if(order_num1 ==9){
				CoinManager.Instance.AddCoins(50);
			}else if(order_num1 ==10){
			}else if(order_num1 ==11){
			}else if(order_num1 ==12){
			}else if(order_num1 ==13){
				PlayerPrefs.SetInt("Bill",PlayerPrefs.GetInt("Bill")+100);
			}
			order_num1 = 99;
		}	
	}
	/// <summary>
	/// Raises YBLBunlock by one and unlocks foot&lt;n&gt; for the new count; if that foot is
	/// already unlocked, it recurses to the next one. Starting from YBLBunlock 2 with foot3 already
	/// set, it ends at 4 with foot4 and badgeon set. The cap of 20 bounds the recursion.
	/// </summary>
	void unlockfoot(){
		if(PlayerPrefs.GetInt ("YBLBunlock")<20){
			PlayerPrefs.SetInt ("YBLBunlock", PlayerPrefs.GetInt ("YBLBunlock")+1);
			if(PlayerPrefs.GetInt("foot"+PlayerPrefs.GetInt ("YBLBunlock").ToString(),0)!=1){
				PlayerPrefs.SetInt("foot"+PlayerPrefs.GetInt ("YBLBunlock").ToString(),1);
				PlayerPrefs.SetInt("badgeon",1);
			}else{
				unlockfoot();
			}
		}
	}
	public void CallComment(int num) {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			order_num2 = num;
			jo.Call("show_Cm_Dialog", order_num2);               
	}
	/// <summary>
	/// Number 1 adds 5000 coins; number 2 hides Game5Lock and saves TheRecordNumber[6]. Visibility
	/// of the comment button is requested again afterwards.
	/// </summary>
	public void GetCmCallback(string str) {  
		if(bool.Parse(str)){
			if(order_num2 ==1){
				_Coin = PlayerPrefs.GetInt ("Coin",0)+5000; 
				PlayerPrefs.SetInt("Coin",_Coin);
			}else if(order_num2 ==2){
				gameObject.GetComponent<protectballonMainmenu>().Game5Lock.SetActive(false);
				GlobalValue.TheRecordNumber[6] = 1;
				PlayerPrefsExtend.SetIntArray("TheRecordNumber",GlobalValue.TheRecordNumber);
			}
			order_num2 = 99;
			CallCommentAppeared();
		}	
	}
	public void CallVideoAppeared() {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			jo.Call("get_Show_Video_Button");               
	}
	/// <summary>
	/// The activity reports visibility flags as integer strings, and int.Parse throws on other
	/// text.
	/// </summary>
	public void GetValueOfVideoCallback(string str) {         
		GlobalValue.VideoAppear = int.Parse(str);
	}	
	public void CallCommentAppeared() {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			jo.Call("get_Show_Cm_Button");               
	}
	public void GetValueOfCommentCallback(string str) {         
		GlobalValue.CommentAppear = int.Parse(str);
	}
	public void CallCdkey() {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			jo.Call("show_Ex_Dialog");               
	}
	/// <summary>
	/// Codes 1 to 10 add 500 times the code, so code 7 adds 3500, and the result is saved and
	/// shown.
	/// </summary>
	public void GetEx_ID(string str) { 
		int codeId = int.Parse(str);
		if(codeId ==1){
			_Coin = PlayerPrefs.GetInt ("Coin",0)+500; 
		}else if(codeId ==2){
			_Coin = PlayerPrefs.GetInt ("Coin",0)+1000; 
		}else if(codeId ==3){
			_Coin = PlayerPrefs.GetInt ("Coin",0)+1500; 
		}else if(codeId ==4){
			_Coin = PlayerPrefs.GetInt ("Coin",0)+2000; 
		}else if(codeId ==5){
			_Coin = PlayerPrefs.GetInt ("Coin",0)+2500; 
		}else if(codeId ==6){
			_Coin = PlayerPrefs.GetInt ("Coin",0)+3000; 
		}else if(codeId ==7){
			_Coin = PlayerPrefs.GetInt ("Coin",0)+3500; 
		}else if(codeId ==8){
			_Coin = PlayerPrefs.GetInt ("Coin",0)+4000; 
		}else if(codeId ==9){
			_Coin = PlayerPrefs.GetInt ("Coin",0)+4500; 
		}else if(codeId ==10){
			_Coin = PlayerPrefs.GetInt ("Coin",0)+5000; 
		}
		PlayerPrefs.SetInt("Coin",_Coin);
		gameObject.GetComponent<protectballonMainmenu>().CoinShowText.text=_Coin.ToString ();
	} 
	public void CallGetNoTest_BL() {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			jo.Call("get_NoTest_BL");               
	}
	public void GetPercentCallback(string str) {         
		GlobalValue.GetNoTest_BL = int.Parse(str);
	}	
	public void CallBudan() {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			jo.Call("check_Budan_Now");               
	}
	/// <summary>
	/// A nonzero order from the activity is replayed through GetPayCallback as a successful
	/// purchase, e.g. "2" adds 1000 coins; "0" means nothing is pending.
	/// </summary>
	public void GetBudanCallback(string str) {         
		int order = int.Parse(str);	
		if(order!=0){
			order_num = order;
			GetPayCallback("true");
		}
	}
	public void CallShowAdsLevel() {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			jo.Call("get_Show_Ad_Level");               
	}
	public void GetShowAdsLevel(string str) {         
		GlobalValue.GetShowAdsLevel = int.Parse(str);
	}
	public void CallShowAds() {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			jo.Call("show_Inter_Ad");               
	}
	public void CallCheckAgain() {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			jo.Call("checkSendFlag_Again");               
	}
	public void CallShowToast(string message) {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			jo.Call("showToast",message);               
	}
	/// <summary>
	/// In Menu, only an active LevelSelection reloads Menu; otherwise no branch matches and nothing
	/// happens. In the branches that read UITpyeAppear, values other than 1 or 2 load no scene.
	/// </summary>
	public void GameExit(){
		if(SceneManager.GetActiveScene().name == "Menu"&&LevelSelection.activeSelf){
				SceneManager.LoadScene("Menu");
		}else if(SceneManager.GetActiveScene().name == "EnterName"){
			CallUIType();
			// The music objects are destroyed before the scene load, presumably because they
			// persist across scenes.
			Destroy(BGMusic.instance.gameObject);
			if(GlobalValue.UITpyeAppear ==1 ){
				SceneManager.LoadScene("GameStart1");
			}else if(GlobalValue.UITpyeAppear ==2 ){
				SceneManager.LoadScene("GameStart2");
			}
		}else if(SceneManager.GetActiveScene().name == "buddytoss"){
			SceneManager.LoadScene("MainMenu");
		}else if(SceneManager.GetActiveScene().name == "Scene - Copie"){
			SceneManager.LoadScene("Scene");
		}else if(SceneManager.GetActiveScene().name == "Scene"){
			Destroy(DontStopmusic._instance.gameObject);
			if(GlobalValue.UITpyeAppear ==1 ){
				SceneManager.LoadScene("GameStart1");
			}else if(GlobalValue.UITpyeAppear ==2 ){
				SceneManager.LoadScene("GameStart2");
			}
		}else if(SceneManager.GetActiveScene().name == "SZTYGame"){
			SceneManager.LoadScene("SZTYMenu");
		}else if(SceneManager.GetActiveScene().name == "MainMenu"||(SceneManager.GetActiveScene().name == "FKCC"&&BackmenuButton.activeSelf)||(SceneManager.GetActiveScene().name =="SoundBird"&&BackBtn.activeSelf)){
			if(SceneManager.GetActiveScene().name == "MainMenu"){
				Destroy(YSBGMusic.instance.gameObject);
			}
			if(GlobalValue.UITpyeAppear ==1 ){
				SceneManager.LoadScene("GameStart1");
			}else if(GlobalValue.UITpyeAppear ==2 ){
				SceneManager.LoadScene("GameStart2");
			}
		}else if(SceneManager.GetActiveScene().name == "GameStart1" || SceneManager.GetActiveScene().name=="GameStart2" ){
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			jo.Call("gameExit");  
		}	
	}
	public void OpenMoreGame() {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			jo.Call("JD_MoreGame");               
	}	
	public void CallUIType() {
			AndroidJavaClass jcPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject jo = jcPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			jo.Call("get_UI_Type");               
	}
	public void GetUIType(string str) {         
		GlobalValue.UITpyeAppear = int.Parse(str);
	}
	/// <summary>
	/// Shows the Information child of Canvas when it exists and does nothing otherwise.
	/// </summary>
	public void OpenInfo(){
		GameObject Canvas = GameObject.Find("Canvas");
		Transform Information = Canvas.transform.Find("Information");
		if (Information != null)
		{
			Information.gameObject.SetActive(true);
		}
	}
}
