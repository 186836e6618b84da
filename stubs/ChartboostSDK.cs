// Stand-in for the Chartboost ads SDK: keeps the app id and signature it is given.
namespace ChartboostSDK
{
	public static class CBSettings
	{
		public static string appId, appSignature;

		public static void setAppId(string id, string signature)
		{
			appId = id;
			appSignature = signature;
		}
	}
}
