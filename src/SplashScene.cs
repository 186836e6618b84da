/*
 * Shows a loading bar that fills a little each frame, then switches to the "Start" scene when the
 * bar reaches 0.65 or after loadingTime seconds, whichever comes first.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class SplashScene : MonoBehaviour
{
    public float loadingTime;
    public GameObject LoadingBar;
    bool called;
    AsyncOperation oo;

    void Start()
    {
        LoadingBar.GetComponent<Image>().fillAmount = 0;
        StartCoroutine(GotoMainMenu());
    }

    void Update()
    {
        if (LoadingBar.GetComponent<Image>().fillAmount < 0.95)
        {
            // Grows per frame, not per second: reaching 0.65 from empty takes about 130 frames.
            LoadingBar.GetComponent<Image>().fillAmount += 0.005f;
            if (LoadingBar.GetComponent<Image>().fillAmount >= 0.65f)
            {
                Application.LoadLevel("Start");
            }
        }
        else
        {
            Application.LoadLevel("Start");
        }
    }

    IEnumerator GotoMainMenu()
    {
        // This timer runs alongside the per-frame fill in Update, so a short loadingTime switches
        // scenes before the bar reaches 0.65.
        yield return new WaitForSeconds(loadingTime);
        Application.LoadLevel("Start");
    }
}
