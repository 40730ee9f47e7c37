/*
 * Declares a Weapon subclass with an empty body, so every member comes unchanged from Weapon.
 */
using UnityEngine;

public class EnemyWeapon : Weapon{
}
