/*
 * Shows an Appodeal interstitial each time timer counts down to zero, then restarts the countdown
 * from timerdef.
 */
using UnityEngine;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;
public class ADV : MonoBehaviour {
    public float timer;
    public float timerdef;
 void Start() {
     string app_key = "YOUR_APPODEAL_APP_KEY";

     Appodeal.confirm(Appodeal.SKIPPABLE_VIDEO);
     Appodeal.initialize(app_key, Appodeal.INTERSTITIAL);
 }

 void Update() {
     if (timer > 0)
     {
         timer = timer - Time.deltaTime;
     }
     // A starting timer of zero shows an ad on the very first frame.
     if (timer <= 0)
     {
         Appodeal.show(Appodeal.INTERSTITIAL);
         timer = timerdef;
     }
 }
 public void showADV() {
 }
}
