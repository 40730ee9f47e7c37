/*
 * Every frame, enables or disables shop purchase buttons depending on whether GameData.cash covers
 * each weapon's price in weaponPrice. Each button is compared against a fixed array index, so a
 * button and its price are paired only by their position in Update. A button is interactable when
 * cash is at or above the price: with 600 cash the pistol 3 button (index 3, price 600) is enabled
 * and the pistol 4 button (950) is not. Because the check runs each frame with no event, the
 * buttons follow any cash change made elsewhere, such as the J, K and L shortcuts in tmp.
 */
using UnityEngine;
using UnityEngine.UI;

public class cashVer : MonoBehaviour {
	public GameObject pistol1B;
	public GameObject pistol2B;
	public GameObject pistol3B;
	public GameObject pistol4B;
	public GameObject shotgun1B;
	public GameObject shotgun2B;
	public GameObject shotgun3B;
	public GameObject shotgun4B;
	public GameObject rifle1B;
	public GameObject rifle2B;
	public GameObject rifle3B;
	public GameObject rifle4B;
	public GameObject rifle5B;
	public GameObject rifle6B;
	public GameObject rifle7B;
	/// <summary>
	/// Indices 2-4 are pistols 2-4, 5-8 are shotguns 1-4, and 9-15 are rifles 1-7. Indices 0 and 1
	/// are not read here.
	/// </summary>
	int[] weaponPrice = {0, 150, 600, 950, 1750, 1450, 2650, 2950, 3440, 2800, 3450, 4150, 4850, 5700, 5850, 8200};
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// The test is strict less-than, so cash exactly equal to the price enables the button;
		// GetComponent is looked up again for each button on every frame.
		if(GameData.cash < weaponPrice[2]){
			pistol2B.GetComponent<Button>().interactable = false;
		}else{
			pistol2B.GetComponent<Button>().interactable = true;
		}
		if(GameData.cash < weaponPrice[3]){
			pistol3B.GetComponent<Button>().interactable = false;
		}else{
			pistol3B.GetComponent<Button>().interactable = true;
		}
		if(GameData.cash < weaponPrice[4]){
			pistol4B.GetComponent<Button>().interactable = false;
		}else{
			pistol4B.GetComponent<Button>().interactable = true;
		}
		
		// Prices rise within each group but not across groups (shotgun 1 at 1450 costs less than
		// pistol 4 at 1750), so every button needs its own comparison rather than one cutoff.
		if(GameData.cash < weaponPrice[5]){
			shotgun1B.GetComponent<Button>().interactable = false;
		}else{
			shotgun1B.GetComponent<Button>().interactable = true;
		}
		if(GameData.cash < weaponPrice[6]){
			shotgun2B.GetComponent<Button>().interactable = false;
		}else{
			shotgun2B.GetComponent<Button>().interactable = true;
		}
		if(GameData.cash < weaponPrice[7]){
			shotgun3B.GetComponent<Button>().interactable = false;
		}else{
			shotgun3B.GetComponent<Button>().interactable = true;
		}
		if(GameData.cash < weaponPrice[8]){
			shotgun4B.GetComponent<Button>().interactable = false;
		}else{
			shotgun4B.GetComponent<Button>().interactable = true;
		}
		
		// Rifle 7 reads index 15, the last element, so a new weapon needs a new weaponPrice entry
		// or its index falls outside the array.
		if(GameData.cash < weaponPrice[9]){
			rifle1B.GetComponent<Button>().interactable = false;
		}else{
			rifle1B.GetComponent<Button>().interactable = true;
		}
		if(GameData.cash < weaponPrice[10]){
			rifle2B.GetComponent<Button>().interactable = false;
		}else{
			rifle2B.GetComponent<Button>().interactable = true;
		}
		if(GameData.cash < weaponPrice[11]){
			rifle3B.GetComponent<Button>().interactable = false;
		}else{
			rifle3B.GetComponent<Button>().interactable = true;
		}
		if(GameData.cash < weaponPrice[12]){
			rifle4B.GetComponent<Button>().interactable = false;
		}else{
			rifle4B.GetComponent<Button>().interactable = true;
		}
		if(GameData.cash < weaponPrice[13]){
			rifle5B.GetComponent<Button>().interactable = false;
		}else{
			rifle5B.GetComponent<Button>().interactable = true;
		}
		if(GameData.cash < weaponPrice[14]){
			rifle6B.GetComponent<Button>().interactable = false;
		}else{
			rifle6B.GetComponent<Button>().interactable = true;
		}
		if(GameData.cash < weaponPrice[15]){
			rifle7B.GetComponent<Button>().interactable = false;
		}else{
			rifle7B.GetComponent<Button>().interactable = true;
		}
	}
}
