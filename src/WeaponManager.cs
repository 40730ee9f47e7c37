using UnityEngine;

/// <summary>
/// Sits on the player character and gives it weapons.
/// </summary>
public class WeaponManager : MonoBehaviour {
	// Each name is that of a Weapon class.
	public enum WEAPONS {DesertEagle, Remington};

	void Start() {
		Scripts.hammer = this;
	}

	/// <summary>
	/// Adds the Weapon class named like weapon to this GameObject, unless it holds one already.
	/// </summary>
	public void AddWeapon(WEAPONS weapon) {
		System.Type type = System.Type.GetType(weapon.ToString());
		if (GetComponent(type) == null) {
			gameObject.AddComponent(type);
		}
	}
}
