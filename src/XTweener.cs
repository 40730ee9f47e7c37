using UnityEngine;

/// <summary>
/// Base of the tweens. Start reads the target's value; then each frame moves it by the time passed
/// over duration, until the factor has reached 1, that frame included.
/// </summary>
public abstract class XTweener : MonoBehaviour {
	public float duration = 1;		// Seconds from start to end.
	private float time;				// Seconds since the tween started.
	private bool done;

	void Start() {
		SetValue();
	}

	void Update() {
		if (done) {
			return;
		}
		time += Time.deltaTime;
		ChangeValue(time / duration);
		done = time >= duration;
	}

	// Reads the target's value and sets where the tween starts and ends.
	public abstract void SetValue();
	// Sets the target to the value at factor, 0 at the start and 1 at the end.
	public abstract void ChangeValue(float factor);
	// Writes the value to the target.
	public abstract void ObjectType();
	public abstract void SetStartValue();
	public abstract void SetEndValue();
}
