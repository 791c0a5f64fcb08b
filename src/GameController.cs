/*
 * Pausing stores the shared Paused flag and sets time scale to zero.
 */
using UnityEngine;

public static class GameController {
	public static bool Paused;

	public static void Pause(bool status) {
		Paused = status;
		Time.timeScale = status ? 0 : 1;
	}
}
