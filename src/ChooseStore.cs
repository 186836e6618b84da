/*
 * Store menu panel that hides itself to go back or to open the coins or booster panel, and saves
 * an unlimited-life flag after a purchase.
 */
using UnityEngine;



public class ChooseStore : MonoBehaviour {


public GameObject CoinsStore;
public GameObject BoosterStore;



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnBackBtn () {
		gameObject.SetActive(false);
	}


	public void OnCoinsStore () {

		gameObject.SetActive(false);
		CoinsStore.SetActive(true);
	}
	public void OnBoosterStore () {

		gameObject.SetActive(false);
		BoosterStore.SetActive(true);
	}

	public void BuyUnlimitedLife(){
		// The flag is stored as the string "true" only when Billing.Buy returns true; otherwise
		// PlayerPrefs is left unchanged.
		if (Billing.Buy("unlimitedLife"))
			PlayerPrefs.SetString("unlimitedLife","true");
	}




}
