/*
 * Shows a message panel while freezing game, audio, timers and dialogs, and lifts the freeze when
 * the panel's button reports false. Focus loss, ManualFocus(false) and shown ads all enter the
 * same deep pause. The game's pause state from before the first deep pause is kept and restored
 * afterwards.
 */
using UnityEngine;

public class UserMessageControl : MonoBehaviour
{
    public UIMessageForUser UIMessagePanel;
	public static UserMessageControl I;

	public string[] RusEng_AppPause;

	bool isLastPaused;
	bool deepPaused;

	public void ManualFocus(bool status)
	{
		OnApplicationFocus(status);
	}

	public void SetMessage(string msg, TypeMessageForUser type = TypeMessageForUser.Message)
	{
		DeepPause();
		UIMessagePanel.SetParameters(msg, type);
	}

	void DeepPause()
	{
		// Only the first call records the prior state, so repeated calls cannot overwrite it with
		// true.
		if (!deepPaused) isLastPaused = GameController.Paused;
		deepPaused = true;
		GameController.Pause(true);


		AudioController.DeepPause(true);
		TimerController.Instance.DeepPauseTimers(true);

		UIControllerDialog.I.DeepPaused = true;
	}

	void OnApplicationFocus(bool focusStatus)
	{
		if (!focusStatus)
		{
			// Guards repeated focus losses.
			if (!deepPaused)
			{
				DeepPause();
			}

			// Needs at least two entries: index 0 when RUL is true, otherwise index 1.
			UIMessagePanel.SetParameters(GLOBAL_STATIC_INFO.RUL ? RusEng_AppPause[0] : RusEng_AppPause[1], TypeMessageForUser.Message);
		}

		if (focusStatus && Screen.orientation != ScreenOrientation.LandscapeLeft)
			Screen.orientation = ScreenOrientation.LandscapeLeft;
	}

	void Awake()
	{
		I = this;
	}

	void OnShowAd(AdType ad)
	{
		ManualFocus(false);
	}

	void OnEnable()
	{
		Advertising.AdCernel.AdShow += OnShowAd;
    }
	void OnDisable()
	{
		Advertising.AdCernel.AdShow -= OnShowAd;
	}

	void Start()
	{
		UIMessagePanel.Button.Callback += OnClickButton;
	}

	void OnClickButton(int id, bool status)
    {
        // A true status is ignored.
        if (status) return;

        UIMessagePanel.Active(false);

		AudioController.DeepPause(false);
		TimerController.Instance.DeepPauseTimers(false);
		GameController.Pause(isLastPaused);

		UIControllerDialog.I.DeepPaused = false;

		deepPaused = false;
	}
}
