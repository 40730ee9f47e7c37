using UnityEngine;

/// <summary>
/// Base of the weapon classes. No member of it is called, so it declares none.
/// </summary>
public class Weapon : MonoBehaviour{
}
