/*
 * Awake stores the component in the static I; DeepPaused is a plain public flag.
 */
using UnityEngine;

public class UIControllerDialog : MonoBehaviour {
	public static UIControllerDialog I;
	public bool DeepPaused;

	void Awake() {
		I = this;
	}
}
