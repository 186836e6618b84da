// Stand-in for the app store's billing: answers unpaid; only a test may set paid.
public static class Billing
{
	public static bool paid;

	public static bool Buy(string product)
	{
		return paid;
	}
}
