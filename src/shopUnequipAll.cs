/*
 * Drives per-weapon shop objects from saved PlayerPrefs. Each weapon has an E object, shown when
 * its w_ key equals 1, and a UE object, shown in place of E for the weapon whose name is stored
 * under e_wname. Start applies both rules once; the public methods then show or hide whole groups,
 * so callers build a state by combining them, such as eOFF followed by ueON. eON restores only the
 * E objects of owned weapons and never touches UE objects. Missing keys read as 0, so a weapon
 * that was never bought keeps its E object in the state the scene gave it.
 */
using UnityEngine;
using UnityEngine.UI;

public class shopUnequipAll : MonoBehaviour {
			/// <summary>
			/// Each method switches these objects with SetActive, so every one must be assigned; a
			/// null reference throws when its line is reached.
			/// </summary>
			public GameObject pistol1E;
			public GameObject pistol2E;
			public GameObject pistol3E;
			public GameObject pistol4E;
			public GameObject pistol1UE;
			public GameObject pistol2UE;
			public GameObject pistol3UE;
			public GameObject pistol4UE;

			public GameObject shotgun1B;
			public GameObject shotgun2B;
			public GameObject shotgun3B;
			public GameObject shotgun4B;
			public GameObject shotgun1E;
			public GameObject shotgun2E;
			public GameObject shotgun3E;
			public GameObject shotgun4E;
			public GameObject shotgun1UE;
			public GameObject shotgun2UE;
			public GameObject shotgun3UE;
			public GameObject shotgun4UE;

			public GameObject rifle1B;
			public GameObject rifle2B;
			public GameObject rifle3B;
			public GameObject rifle4B;
			public GameObject rifle5B;
			public GameObject rifle6B;
			public GameObject rifle7B;
			public GameObject rifle1E;
			public GameObject rifle2E;
			public GameObject rifle3E;
			public GameObject rifle4E;
			public GameObject rifle5E;
			public GameObject rifle6E;
			public GameObject rifle7E;
			public GameObject rifle1UE;
			public GameObject rifle2UE;
			public GameObject rifle3UE;
			public GameObject rifle4UE;
			public GameObject rifle5UE;
			public GameObject rifle6UE;
			public GameObject rifle7UE;
	
		// Use this for initialization
		void Start () {
				// Start skips w_pistol-1, so pistol1E keeps its scene state here; only eON and
				// firstONE turn it on.
				if(PlayerPrefs.GetInt("w_pistol-2") == 1){
						pistol2E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_pistol-3") == 1){
						pistol3E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_pistol-4") == 1){
						pistol4E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_shotgun-1") == 1){
						shotgun1E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_shotgun-2") == 1){
						shotgun2E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_shotgun-3") == 1){
						shotgun3E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_shotgun-4") == 1){
						shotgun4E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_rifle-1") == 1){
						rifle1E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_rifle-2") == 1){
						rifle2E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_rifle-3") == 1){
						rifle3E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_rifle-4") == 1){
						rifle4E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_rifle-5") == 1){
						rifle5E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_rifle-6") == 1){
						rifle6E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_rifle-7") == 1){
						rifle7E.SetActive(true);
				}
				// These equipped-name checks run after the ownership checks so that the equipped
				// weapon's E object, just enabled above, is hidden again and its UE object shown.
				// For example, with e_wname "rifle-2" and w_rifle-2 = 1, rifle2E ends off and
				// rifle2UE on. Since e_wname holds one value, at most one of these branches runs.
				if(PlayerPrefs.GetString("e_wname") == "pistol-1"){
						pistol1E.SetActive(false);
						pistol1UE.SetActive(true);
				}
				if(PlayerPrefs.GetString("e_wname") == "pistol-2"){
						pistol2E.SetActive(false);
						pistol2UE.SetActive(true);
				}
				if(PlayerPrefs.GetString("e_wname") == "pistol-3"){
						pistol3E.SetActive(false);
						pistol3UE.SetActive(true);
				}
				if(PlayerPrefs.GetString("e_wname") == "pistol-4"){
						pistol4E.SetActive(false);
						pistol4UE.SetActive(true);
				}
				if(PlayerPrefs.GetString("e_wname") == "shotgun-1"){
						shotgun1E.SetActive(false);
						shotgun1UE.SetActive(true);
				}
				if(PlayerPrefs.GetString("e_wname") == "shotgun-2"){
						shotgun2E.SetActive(false);
						shotgun2UE.SetActive(true);
				}
				if(PlayerPrefs.GetString("e_wname") == "shotgun-3"){
						shotgun3E.SetActive(false);
						shotgun3UE.SetActive(true);
				}
				if(PlayerPrefs.GetString("e_wname") == "shotgun-4"){
						shotgun4E.SetActive(false);
						shotgun4UE.SetActive(true);
				}
				if(PlayerPrefs.GetString("e_wname") == "rifle-1"){
						rifle1E.SetActive(false);
						rifle1UE.SetActive(true);
				}
				if(PlayerPrefs.GetString("e_wname") == "rifle-2"){
						rifle2E.SetActive(false);
						rifle2UE.SetActive(true);
				}
				if(PlayerPrefs.GetString("e_wname") == "rifle-3"){
						rifle3E.SetActive(false);
						rifle3UE.SetActive(true);
				}
				if(PlayerPrefs.GetString("e_wname") == "rifle-4"){
						rifle4E.SetActive(false);
						rifle4UE.SetActive(true);
				}
				if(PlayerPrefs.GetString("e_wname") == "rifle-5"){
						rifle5E.SetActive(false);
						rifle5UE.SetActive(true);
				}
				if(PlayerPrefs.GetString("e_wname") == "rifle-6"){
						rifle6E.SetActive(false);
						rifle6UE.SetActive(true);
				}
				if(PlayerPrefs.GetString("e_wname") == "rifle-7"){
						rifle7E.SetActive(false);
						rifle7UE.SetActive(true);
				}
		}
	
	// Update is called once per frame
		void Update () {
		
		}
		/// <summary>
		/// Reactivates the E object of every owned weapon, pistol 1 included, unlike Start. Unowned
		/// weapons and all UE objects are left as they are, so an owned equipped weapon gets its E
		/// object back alongside any active UE object.
		/// </summary>
		public void eON(){
				if(PlayerPrefs.GetInt("w_pistol-1") == 1){
						pistol1E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_pistol-2") == 1){
						pistol2E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_pistol-3") == 1){
						pistol3E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_pistol-4") == 1){
						pistol4E.SetActive(true);
				}
				
				if(PlayerPrefs.GetInt("w_shotgun-1") == 1){
						shotgun1E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_shotgun-2") == 1){
						shotgun2E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_shotgun-3") == 1){
						shotgun3E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_shotgun-4") == 1){
						shotgun4E.SetActive(true);
				}
				
				if(PlayerPrefs.GetInt("w_rifle-1") == 1){
						rifle1E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_rifle-2") == 1){
						rifle2E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_rifle-3") == 1){
						rifle3E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_rifle-4") == 1){
						rifle4E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_rifle-5") == 1){
						rifle5E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_rifle-6") == 1){
						rifle6E.SetActive(true);
				}
				if(PlayerPrefs.GetInt("w_rifle-7") == 1){
						rifle7E.SetActive(true);
				}
		}
		/// <summary>
		/// Hides every E object regardless of ownership; eON is the call that restores them from
		/// PlayerPrefs.
		/// </summary>
		public void eOFF(){
				pistol1E.SetActive(false);
				pistol2E.SetActive(false);
				pistol3E.SetActive(false);
				pistol4E.SetActive(false);
			
				shotgun1E.SetActive(false);
				shotgun2E.SetActive(false);
				shotgun3E.SetActive(false);
				shotgun4E.SetActive(false);
			
				rifle1E.SetActive(false);
				rifle2E.SetActive(false);
				rifle3E.SetActive(false);
				rifle4E.SetActive(false);
				rifle5E.SetActive(false);
				rifle6E.SetActive(false);
				rifle7E.SetActive(false);
		}
		/// <summary>
		/// Shows every UE object, not only the equipped weapon's, with no PlayerPrefs check.
		/// </summary>
		public void ueON(){
				pistol1UE.SetActive(true);
				pistol2UE.SetActive(true);
				pistol3UE.SetActive(true);
				pistol4UE.SetActive(true);
				
				shotgun1UE.SetActive(true);
				shotgun2UE.SetActive(true);
				shotgun3UE.SetActive(true);
				shotgun4UE.SetActive(true);
				
				rifle1UE.SetActive(true);
				rifle2UE.SetActive(true);
				rifle3UE.SetActive(true);
				rifle4UE.SetActive(true);
				rifle5UE.SetActive(true);
				rifle6UE.SetActive(true);
				rifle7UE.SetActive(true);
		}
		/// <summary>
		/// Hides every UE object, including the one Start enabled for the equipped weapon.
		/// </summary>
		public void ueOFF(){
				pistol1UE.SetActive(false);
				pistol2UE.SetActive(false);
				pistol3UE.SetActive(false);
				pistol4UE.SetActive(false);
			
				shotgun1UE.SetActive(false);
				shotgun2UE.SetActive(false);
				shotgun3UE.SetActive(false);
				shotgun4UE.SetActive(false);
			
				rifle1UE.SetActive(false);
				rifle2UE.SetActive(false);
				rifle3UE.SetActive(false);
				rifle4UE.SetActive(false);
				rifle5UE.SetActive(false);
				rifle6UE.SetActive(false);
				rifle7UE.SetActive(false);
		}
		/// <summary>
		/// Shows only pistol 1's UE object, without reading e_wname.
		/// </summary>
		public void firstON(){
				pistol1UE.SetActive(true);
		}
		/// <summary>
		/// Shows only pistol 1's E object, without reading w_pistol-1.
		/// </summary>
		public void firstONE(){
				pistol1E.SetActive(true);
		}
}
