/*
 * A MonoBehaviour with an Animator field and Start, Update and Kill methods.
 */
using UnityEngine;

public class DimosBotWalk : MonoBehaviour {
 private Animator anim;
 void Start() {
       
 }

 void Update() {
 }
 public void Kill() {
 }
}
