/*
 * Awake publishes the component in the static Instance; DeepPauseTimers only records the flag.
 */
using UnityEngine;

public class TimerController : MonoBehaviour {
	public static TimerController Instance;
	public bool DeepPaused { get; private set; }

	void Awake() {
		Instance = this;
	}

	public void DeepPauseTimers(bool status) {
		DeepPaused = status;
	}
}
