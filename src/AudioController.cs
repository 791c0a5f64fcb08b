/*
 * Sets the engine-wide audio pause flag to the given status.
 */
using UnityEngine;

public static class AudioController {
	public static void DeepPause(bool status) {
		AudioListener.pause = status;
	}
}
