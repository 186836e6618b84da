using UnityEngine;


public class GameData : MonoBehaviour
{
	
    private static GameData instance = null;
	[HideInInspector]
	public bool isProVersion;
		
	[HideInInspector]
	public string FBPageURL;
	[HideInInspector]
	public string unityAdID;
	[HideInInspector]
	public string adMobId;		
	[HideInInspector]
	public string adMobBannerID;	
	[HideInInspector]
	public string applovinSDKKey;	
	[HideInInspector]
	public string chartboostAppId;
	[HideInInspector]
	public string chartboostAppSignature;
	
	[HideInInspector]
	public string kUnityAdID;
	[HideInInspector]
	public string kAdMobID;		
	[HideInInspector]
	public string kAppLovinID;		
	[HideInInspector]
	public string kChartboostID;		
	[HideInInspector]
	public string kChartboostSig;
	
	[HideInInspector]
	public string leaderBoardID;
	[HideInInspector]
	public string packageURL;
	[HideInInspector]
	public string AppleID;
	[HideInInspector]
	public float TimeInSeconds;
	
	[HideInInspector]
	public string SBR;
	
	[HideInInspector]
	public string serverUrl1;
	[HideInInspector]
	public string serverUrl2;
	[HideInInspector]
	public string serverUrl3;
	
	[HideInInspector]
	public string N1;	
	[HideInInspector]
	public string N2;	
	[HideInInspector]
	public string N3;	
	[HideInInspector]
	public string N4;	
	[HideInInspector]
	public string N5;
	
	
    public static GameData Instance
    {
        get {
            if (instance == null)
			{
                instance = (GameData) FindObjectOfType(typeof(GameData));
			}
 
            return instance;
        }
    }
 
    void Awake ()
	{
		isProVersion=false;
		TimeInSeconds=3600;
		
		N1="Hey! Come Back New Level is Unlocked Now...";
		N2="Hero Your Love In Trouble Come Back";
		N3="Come Back they need your help to Hurry";
		N4="Can you beat Your Love Villain ? i bet you won't";
		N5="Show the world , Who is Hero...";
		
		FBPageURL="https://www.facebook.com/Ralnoriagames";
		
		unityAdID="YOUR_UNITY_ADS_GAME_ID";
		adMobId="YOUR_ADMOB_AD_UNIT_ID";		
		applovinSDKKey="YOUR_APPLOVIN_SDK_KEY";	
		chartboostAppId="YOUR_CHARTBOOST_APP_ID";
		chartboostAppSignature="YOUR_CHARTBOOST_APP_SIGNATURE";
		
		kUnityAdID=unityAdID;
		kAdMobID=adMobId;
		kAppLovinID=applovinSDKKey;
		kChartboostID=chartboostAppId;
		kChartboostSig=chartboostAppSignature;
		
		ChartboostSDK.CBSettings.setAppId(chartboostAppId, chartboostAppSignature);
		

		SBR="399";

		leaderBoardID="YOUR_LEADERBOARD_ID";
#if UNITY_ANDROID
		packageURL="https://play.google.com/store/apps/details?id=com.stickman.war.ralnoria";		
#else		
		packageURL="https://play.google.com/store/apps/details?id=com.stickman.war.ralnoria";		
#endif	
		
		PlayerPrefs.SetString("packageURL",packageURL);
    }
	
	void OnApplicationQuit()
	{
		PlayerPrefs.SetString("onceInitialize","false");
		
	}
}
