/*
 * xUnit tests that run the splash, store chooser, game data and unlimited-life purchase on the
 * stub engine. The level name, preferences and paid flag are static and shared across tests. Each
 * test therefore resets any shared state that its result depends on.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Tests
{
	/// <summary>
	/// The bar and loading time are wired before Start is sent. The static level name is cleared so
	/// that a load from an earlier test does not end a test's loop at once.
	/// </summary>
	static SplashScene Splash(float loadingTime)
	{
		var bar = new GameObject();
		bar.AddComponent<Image>();
		var splash = new GameObject().AddComponent<SplashScene>();
		splash.LoadingBar = bar;
		splash.loadingTime = loadingTime;
		Application.loadedLevelName = null;
		splash.gameObject.SendMessage("Start");
		return splash;
	}

	[Fact]
	public void SplashLoadsStartOnTheUpdateThatTakesTheBarTo65()
	{
		// With a loading time of 100 and no Tick, only Update messages can cause the load. The
		// assertion then checks the bar fill at that moment.
		var splash = Splash(100);
		while (Application.loadedLevelName == null)
			splash.gameObject.SendMessage("Update");
		Assert.InRange(splash.LoadingBar.GetComponent<Image>().fillAmount, 0.65f, 0.655f);
	}

	[Fact]
	public void SplashLoadsStartOnceLoadingTimeHasPassed()
	{
		var splash = Splash(2);
		// The 1.9 and 0.1 steps add up to the loading time of 2, so there must be no load before
		// the second step and "Start" after it.
		splash.Tick(1.9f);
		Assert.Null(Application.loadedLevelName);
		splash.Tick(0.1f);
		Assert.Equal("Start", Application.loadedLevelName);
	}

	[Theory]
	[InlineData("OnCoinsStore", true, false)]
	[InlineData("OnBoosterStore", false, true)]
	[InlineData("OnBackBtn", false, false)]
	public void StoreButtonHidesChooserAndShowsOnlyItsStore(string button, bool coins, bool booster)
	{
		var chooser = new GameObject().AddComponent<ChooseStore>();
		chooser.CoinsStore = new GameObject();
		chooser.BoosterStore = new GameObject();
		// Both stores start hidden, so the assertions show which store the button turned on.
		// OnBackBtn expects both to stay hidden.
		chooser.CoinsStore.SetActive(false);
		chooser.BoosterStore.SetActive(false);
		chooser.gameObject.SendMessage(button);
		Assert.False(chooser.gameObject.activeSelf);
		Assert.Equal(coins, chooser.CoinsStore.activeSelf);
		Assert.Equal(booster, chooser.BoosterStore.activeSelf);
	}

	[Fact]
	public void GameDataKeepsPackageURLAndQuitResetsOnceInitialize()
	{
		// AddComponent runs Awake, so the assertions check what Awake set up.
		var data = new GameObject().AddComponent<GameData>();
		Assert.Same(data, GameData.Instance);
		Assert.StartsWith("https://", PlayerPrefs.GetString("packageURL"));
		data.gameObject.SendMessage("OnApplicationQuit");
		Assert.Equal("false", PlayerPrefs.GetString("onceInitialize"));
	}

	[Fact]
	public void BuyUnlimitedLifeKeepsItOnlyWhenPaid()
	{
		var chooser = new GameObject().AddComponent<ChooseStore>();
		chooser.gameObject.SendMessage("BuyUnlimitedLife");
		Assert.Equal("", PlayerPrefs.GetString("unlimitedLife"));
		Billing.paid = true;
		chooser.gameObject.SendMessage("BuyUnlimitedLife");
		// Paid is reset before the assertion, so later tests still see an unpaid store even if
		// this assertion fails.
		Billing.paid = false;
		Assert.Equal("true", PlayerPrefs.GetString("unlimitedLife"));
	}
}
