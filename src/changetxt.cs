/*
 * Cycles a Text component through three strings by counting timer down with frame time, holding
 * txt1 for 3 seconds, txt2 for 1 and txt3 for 2. A starting timer above zero delays the first
 * switch, and a currenttxt outside 1-3 leaves the text unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class changetxt : MonoBehaviour {
	public float timer;
	public string txt1;
	public string txt2;
	public string txt3;
	public int currenttxt;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(timer <= 0){
			if(currenttxt == 1){
				gameObject.GetComponent<Text>().text = txt1;
				currenttxt = 2;
				timer = 3;
			}else if(currenttxt == 2){
				gameObject.GetComponent<Text>().text = txt2;
				currenttxt = 3;
				timer = 1;
			}else if(currenttxt == 3){
				gameObject.GetComponent<Text>().text = txt3;
				currenttxt = 1;
				timer = 2;
			}
		}
		if(timer > 0){
			timer -= Time.deltaTime;
		}
	}
}
