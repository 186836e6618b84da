/*
 * Creates the game data and a splash scene with a loading bar, then steps the splash until a level
 * is loaded and prints the level, frame count and bar fill. Each line read from standard input is
 * then sent as a button to a store chooser, and the chooser and store visibility is printed. The
 * first argument gives the splash loading time. Quit is sent last so the onceInitialize preference
 * it writes can be printed.
 */
using UnityEngine;
using UnityEngine.UI;

var data = new GameObject().AddComponent<GameData>();
Console.WriteLine("Chartboost app id: " + GameData.Instance.chartboostAppId);
Console.WriteLine("packageURL: " + PlayerPrefs.GetString("packageURL"));

var bar = new GameObject();
bar.AddComponent<Image>();
var splash = new GameObject().AddComponent<SplashScene>();
// The bar and loading time are set before Start is sent, so Start sees them.
splash.LoadingBar = bar;
splash.loadingTime = float.Parse(args[0]);
splash.gameObject.SendMessage("Start");
int frame = 0;
while (Application.loadedLevelName == null)
{
	// The count goes up before both calls, so the printed frame includes the pass that loaded the
	// level.
	frame++;
	splash.gameObject.SendMessage("Update");
	// Advances the splash's stub coroutine clock by one 60th of a second per frame.
	splash.Tick(1 / 60f);
}
Console.WriteLine("Loaded \"" + Application.loadedLevelName + "\" at frame " + frame + ", bar " + bar.GetComponent<Image>().fillAmount);

var chooser = new GameObject().AddComponent<ChooseStore>();
chooser.CoinsStore = new GameObject();
chooser.BoosterStore = new GameObject();
string button;
while ((button = Console.ReadLine()) != null)
{
	// Visibility is reset before each button, so each printed line shows only that button's
	// effect.
	chooser.gameObject.SetActive(true);
	chooser.CoinsStore.SetActive(false);
	chooser.BoosterStore.SetActive(false);
	chooser.gameObject.SendMessage(button);
	Console.WriteLine(button + ": chooser " + chooser.gameObject.activeSelf + ", coins " + chooser.CoinsStore.activeSelf + ", booster " + chooser.BoosterStore.activeSelf + ", unlimitedLife " + PlayerPrefs.GetString("unlimitedLife"));
}

data.gameObject.SendMessage("OnApplicationQuit");
Console.WriteLine("onceInitialize: " + PlayerPrefs.GetString("onceInitialize"));
