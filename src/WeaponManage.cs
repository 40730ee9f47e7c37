/*
 * Keeps a weapon name saved under the PlayerPrefs key e_wname, and the first Start with no saved
 * value sets it to pistol-1. On each press of V, Update maps a shotgun or pistol name to a weapon
 * added to Scripts.hammer, then finds the matching prefab under the Hammer R Hand object, hides
 * its mesh and moves its fire dummy. Other names make the press do nothing.
 */
using UnityEngine;
using UnityEngine.UI;
public class WeaponManage : MonoBehaviour {
 GameObject hand;
 GameObject handR;
 GameObject oldWeapon;
 GameObject oldWeaponFire;
 void Start() {
     if (PlayerPrefs.HasKey("e_wname"))
     {
     }
     else
     {
         PlayerPrefs.SetString("e_wname", "pistol-1");
     }
 }

 void Update () {
     if (Input.GetKeyDown(KeyCode.V))
     {
         // Only these four exact strings select the Remington branch.
         if ((PlayerPrefs.GetString("e_wname")=="shotgun-1")||(PlayerPrefs.GetString("e_wname") == "shotgun-2") || (PlayerPrefs.GetString("e_wname") == "shotgun-3") || (PlayerPrefs.GetString("e_wname") == "shotgun-4"))
         {
             Scripts.hammer.AddWeapon(WeaponManager.WEAPONS.Remington);
             handR = GameObject.Find("Hammer R Hand");
             oldWeapon = handR.transform.Find("Remington_Prefab").gameObject;
             oldWeapon.GetComponent<MeshRenderer>().enabled = false;
             oldWeaponFire = oldWeapon.transform.Find("RemingtonFire1_Dummy").gameObject;
             oldWeaponFire.transform.localPosition= new Vector3(-0.1230298f, 0.6258718f, -0.1099322f);
             oldWeaponFire.transform.localRotation = Quaternion.Euler(291.5537f, 137.2201f, 26.64097f);
         }
         if ((PlayerPrefs.GetString("e_wname") == "pistol-1") || (PlayerPrefs.GetString("e_wname") == "pistol-2") || (PlayerPrefs.GetString("e_wname") == "pistol-3") || (PlayerPrefs.GetString("e_wname") == "pistol-4"))
         {
             Scripts.hammer.AddWeapon(WeaponManager.WEAPONS.DesertEagle);
             handR = GameObject.Find("Hammer R Hand");
             oldWeapon = handR.transform.Find("Magnum_Prefab").gameObject;
             oldWeapon.GetComponent<MeshRenderer>().enabled = false;
             oldWeaponFire = oldWeapon.transform.Find("MagnumFire1_Dummy").gameObject;
             // Both branches place their fire dummy at the same local position and rotation.
             oldWeaponFire.transform.localPosition = new Vector3(-0.1230298f, 0.6258718f, -0.1099322f);
             oldWeaponFire.transform.localRotation = Quaternion.Euler(291.5537f, 137.2201f, 26.64097f);
         }
     }
 }
}
