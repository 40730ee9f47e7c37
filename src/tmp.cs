/*
 * Hides the shop panel and its four tabs at start and prints the stored equipped weapon name.
 * Update adds keyboard shortcuts: J sets GameData.cash to 1000000, K adds one, and L zeroes cash,
 * clears the four pistol ownership keys and prints them back to confirm.
 */
using UnityEngine;
using UnityEngine.UI;

public class tmp : MonoBehaviour {
	public GameObject panelshop;
	public GameObject tabSKINS;
	public GameObject tabPISTOLS;
	public GameObject tabSHOTGUNS;
	public GameObject tabRIFLES;
	public Weapon weapon;
	
	// Use this for initialization
	void Start () {
		print("Одетое оружие: " + PlayerPrefs.GetString("e_wname"));
		panelshop.SetActive(false);
		tabPISTOLS.SetActive(false);
		tabSKINS.SetActive(false);
		tabSHOTGUNS.SetActive(false);
		tabRIFLES.SetActive(false);
	}
	
	void Update () {
		if(Input.GetKeyDown(KeyCode.J)){
			GameData.cash = 1000000;
		}
		if(Input.GetKeyDown(KeyCode.K)){
			GameData.cash ++;
		}
		if(Input.GetKeyDown(KeyCode.L)){
			GameData.cash = 0;
			// Only pistol keys are reset; shotgun and rifle w_ keys and e_wname keep their saved
			// values.
			PlayerPrefs.SetInt("w_pistol-1", 0);
			PlayerPrefs.SetInt("w_pistol-2", 0);
			PlayerPrefs.SetInt("w_pistol-3", 0);
			PlayerPrefs.SetInt("w_pistol-4", 0);
			print("Пистол1: " + PlayerPrefs.GetInt("w_pistol-1"));
			print("Пистол2: " + PlayerPrefs.GetInt("w_pistol-2"));
			print("Пистол3: " + PlayerPrefs.GetInt("w_pistol-3"));
			print("Пистол4: " + PlayerPrefs.GetInt("w_pistol-4"));
		}
	}
}
