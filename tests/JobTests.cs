/*
 * Tests car stat ratios, clothing stats, a scheduled notification, and how the user message panel,
 * ads and focus loss pause and resume the game. The constructor wires one message panel to a
 * UserMessageControl and sends the Awake, OnEnable and Start messages itself, since the engine
 * here has no frame loop; Dispose sends OnDisable. The tests share engine statics such as the
 * culture, AudioListener.pause and the pause flags, so each test sets the state it relies on
 * first.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class, so the tests that share the engine's statics run one at a time.
public class JobTests : IDisposable {
	readonly UIMessageForUser panel = new GameObject().AddComponent<UIMessageForUser>();
	readonly UserMessageControl control = new GameObject().AddComponent<UserMessageControl>();

	// The example's set-up.
	public JobTests() {
		// An English UI culture makes Application.systemLanguage English, so the tests expect the
		// English entry of RusEng_AppPause, "Paused".
		CultureInfo.CurrentUICulture = new CultureInfo("en-US");
		panel.MessageText = panel.gameObject.AddComponent<Text>();
		panel.Button = panel.gameObject.AddComponent<UIButton>();
		panel.Active(false);
		new GameObject().AddComponent<TimerController>().gameObject.SendMessage("Awake");
		new GameObject().AddComponent<UIControllerDialog>().gameObject.SendMessage("Awake");
		control.UIMessagePanel = panel;
		control.RusEng_AppPause = new[] { "Пауза", "Paused" };
		// Sent in the engine's order, after the panel is assigned.
		foreach (string message in new[] { "Awake", "OnEnable", "Start" }) control.gameObject.SendMessage(message);
	}

	public void Dispose() => control.gameObject.SendMessage("OnDisable");

	/// <summary>
	/// Deep pause must show in all four places at once: panel shown, audio paused, and both
	/// controllers' flags.
	/// </summary>
	void AssertDeepPaused(bool paused) {
		Assert.Equal(paused, panel.gameObject.activeSelf);
		Assert.Equal(paused, AudioListener.pause);
		Assert.Equal(paused, TimerController.Instance.DeepPaused);
		Assert.Equal(paused, UIControllerDialog.I.DeepPaused);
	}

	[Fact]
	public void CarStatsAreRatiosToTheBestCarAndZeroWhereTheBestIsZero() {
		CarStatsData.StatsName = new[] { "Health", "Speed", "Control" };
		// Worked example: health 250/500 gives 0.5, speed gives 0 because the best speed is 0, and
		// control 0.25/1 gives 0.25.
		Stats[] stats = new CarStatsData(0, new CarStatsInfo(500, 0, 1), new CarStatsInfo[0]).ViewStats(new CarStatsInfo(250, 50, 0.25f));
		Assert.Equal(new[] { "Health", "Speed", "Control" }, Array.ConvertAll(stats, s => s.Name));
		Assert.Equal(new[] { 0.5f, 0f, 0.25f }, Array.ConvertAll(stats, s => s.Value));
	}

	[Fact]
	public void ClothingGivesNoStats() {
		ClothInfo info = new ClothInfo(ClothesSlotType.BODY);
		Assert.Empty(new ClothData(0, info, new[] { info }).ViewStats(info));
	}

	[Fact]
	public void NotificationIsScheduledOnceWithTheDefaultTextWhereTheLanguageHasNone() {
		// Russian culture with an empty RusTexts array leads to the text that the test expects.
		CultureInfo.CurrentUICulture = new CultureInfo("ru-RU");
		Application.productName = "Game";
		LocalNotifications notifications = new GameObject().AddComponent<LocalNotifications>();
		foreach ((string field, object value) in new (string, object)[] { ("RusTexts", new string[0]), ("EngTexts", new[] { "Play" }), ("TypeSignalNotify", 1) })
			typeof(LocalNotifications).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(notifications, value);
		StringWriter output = new StringWriter();
		// Captures the single line that AndroidJavaClass.CallStatic writes.
		Console.SetOut(output);
		notifications.gameObject.SendMessage("Awake");
		// A second Awake must not add a second call.
		notifications.gameObject.SendMessage("Awake");
		Assert.Equal("com.belraro.localnotifications.LocalNotificationReceiver.ShowNotification([Game, Game, Go to play!], 43200, 1, True)\n", output.ToString());
	}

	[Fact]
	public void MessageAdAndFocusLossPauseOnceAndReleaseResumesTheRunningGame() {
		GameController.Pause(false);
		control.SetMessage("Saved");
		Advertising.AdCernel.Show(AdType.Interstitial);
		Assert.Equal("Paused", panel.MessageText.text);
		Assert.True(GameController.Paused);
		AssertDeepPaused(true);
		control.gameObject.SendMessage("OnApplicationFocus", false);
		// One release resumes, though the message, the ad and the focus loss all paused.
		panel.Button.Press(false);
		Assert.False(GameController.Paused);
		AssertDeepPaused(false);
		GameController.Pause(true);
		control.gameObject.SendMessage("OnApplicationFocus", false);
		panel.Button.Press(false);
		Assert.True(GameController.Paused);
		Screen.orientation = ScreenOrientation.Portrait;
		// Regaining focus must restore the landscape orientation.
		control.gameObject.SendMessage("OnApplicationFocus", true);
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
	}

	[Fact]
	public void MessagePausesAndOnlyTheReleaseResumesKeepingThePauseFromBefore() {
		GameController.Pause(true);
		UserMessageControl.I.SetMessage("Saved");
		Assert.Equal("Saved", panel.MessageText.text);
		panel.Button.Press(true);
		AssertDeepPaused(true);
		panel.Button.Press(false);
		AssertDeepPaused(false);
		// Releasing ends the deep pause but keeps the game pause set at the start.
		Assert.True(GameController.Paused);
	}
}
