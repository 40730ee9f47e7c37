using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class XTweenColor : XTweener {
	public Color from = Color.white;			// Color to tween from.
	public Color startColor = Color.white;		// Color when the tweening starts. Same as from.
	public Color to = Color.white;				// Color to tween to.
	public Color endColor = Color.white;		// Color when the tweening ends. Same as to.
	
	public bool includeChildren;				// Whether or not to change all the children's color too
	
	// types for the target.
	[HideInInspector]
	public string type;
	
	[HideInInspector]
	public Color value;
	
	private static Dictionary<string, int> bt;
	
	/// <summary>
	/// Only the first match counts, in the order Image, RawImage, Text. With none, value becomes
	/// white and type keeps whatever it held before.
	/// </summary>
	public override void SetValue() {
	
		// Set the value of the target. sets the value of any objects it can detect, will detect images, rawimages, and texts by default
		if (GetComponent<Image>() != null) {
			value = GetComponent<Image>().color;
			type = "Image";
		} else if (GetComponent<RawImage>() != null) {
			value = GetComponent<RawImage>().color;
			type = "RawImage";
		} else if (GetComponent<Text>() != null) {
			value = GetComponent<Text>().color;
			type = "Text";
		} else {
			value = Color.white;
		}
		startColor = from;
		endColor = to;
	}
	
	/// <summary>
	/// Mathf.Lerp clamps factor to 0..1, e.g. start r 0.2, end r 1, factor 0.5 gives r 0.6. The
	/// alpha of value is never tweened.
	/// </summary>
	public override void ChangeValue(float factor) {
		// set the value, then call ObjectType
		value.r = Mathf.Lerp(startColor.r, endColor.r, factor);
		value.g = Mathf.Lerp(startColor.g, endColor.g, factor);
		value.b = Mathf.Lerp(startColor.b, endColor.b, factor);
		ObjectType();
	}
	
	public override void ObjectType() {
		// The target keeps its own alpha and only rgb is replaced.
		switch (type) {
		    case "Text":
		    	// if it's a text, change the color
		    	GetComponent<Text>().color = new Color (value.r, value.g, value.b, GetComponent<Text>().color.a);
		        break;
		    case "Image":
		    	// if it's an image, change the color
		    	GetComponent<Image>().color = new Color (value.r, value.g, value.b, GetComponent<Image>().color.a);
		        break;
		    case "RawImage":
		    	// if it's a rawimage, change the color
		    	GetComponent<RawImage>().color = new Color (value.r, value.g, value.b, GetComponent<RawImage>().color.a);
		        break;
		}
		
		if (includeChildren) {
			
			// if true, it goes through all the children and sets the color to that value
			foreach (Image image in GetComponentsInChildren<Image>()) {
				image.color = value;
			}
			
			foreach (RawImage image in GetComponentsInChildren<RawImage>()) {
				image.color = value;
			}
			
			foreach (Text text in GetComponentsInChildren<Text>()) {
				text.color = value;
			}
		}
	}
	
	// Starts the tween at the objects value and goes to the "to" variable. Used for compound tweens.
	public override void SetStartValue() {
		startColor = value;
		endColor = to;
	}
	
	// Starts the tween at the "from" variable and goes to the objects value. used for compound tweens.
	public override void SetEndValue() {
		startColor = from;
		endColor = value;
	}
}
