// Does the engine's part: makes the objects, fills their serialized fields and sends them Unity's messages.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// The three names are set on the class itself before any car data is built or viewed.
CarStatsData.StatsName = new[] { "Health", "Speed", "Control" };
CarStatsData cars = new CarStatsData(0, new CarStatsInfo(500, 200, 1), new[] { new CarStatsInfo(250, 150, 0.8f, 1) });
foreach (Stats stats in cars.ViewStats(cars.Items[0])) Console.WriteLine(stats.Name + ": " + stats.Value);
ClothInfo shirt = new ClothInfo(ClothesSlotType.BODY, 1);
Console.WriteLine("Cloth stats: " + new ClothData(1, shirt, new[] { shirt }).ViewStats(shirt).Length);

Application.productName = "Road Game";
LocalNotifications notifications = new GameObject().AddComponent<LocalNotifications>();
// Writes a private instance field by reflection, as the engine fills serialized fields; for a
// public or misspelled field GetField returns null and the SetValue call throws.
void Serialize(object component, string field, object value) =>
	component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(component, value);
Serialize(notifications, "RusTexts", new[] { "Машина ждёт", "Новая трасса" });
Serialize(notifications, "EngTexts", new[] { "Your car waits", "A new track" });
Serialize(notifications, "TypeSignalNotify", 1);
// Awake is sent only after every field is set, so it runs on the filled values.
notifications.gameObject.SendMessage("Awake");

UIMessageForUser panel = new GameObject().AddComponent<UIMessageForUser>();
// Nothing fills these public fields here, so the panel's text and button are attached by hand.
panel.MessageText = panel.gameObject.AddComponent<Text>();
panel.Button = panel.gameObject.AddComponent<UIButton>();
// The panel starts hidden, so activeSelf reads false until Active(true) is called.
panel.Active(false);
new GameObject().AddComponent<TimerController>().gameObject.SendMessage("Awake");
new GameObject().AddComponent<UIControllerDialog>().gameObject.SendMessage("Awake");
UserMessageControl control = new GameObject().AddComponent<UserMessageControl>();
control.UIMessagePanel = panel;
control.RusEng_AppPause = new[] { "Игра на паузе", "Game paused" };
// Sends the messages in the engine's start order: Awake, then OnEnable, then Start.
foreach (string message in new[] { "Awake", "OnEnable", "Start" }) control.gameObject.SendMessage(message);
void Print(string step) => Console.WriteLine(step + ": \"" + panel.MessageText.text + "\" shown " + panel.gameObject.activeSelf
	+ ", game paused " + GameController.Paused + ", audio " + AudioListener.pause
	+ ", timers " + TimerController.Instance.DeepPaused + ", dialogs " + UIControllerDialog.I.DeepPaused);
// SendMessage passes false only to an OnApplicationFocus method that takes a parameter.
control.gameObject.SendMessage("OnApplicationFocus", false);
Print("Focus lost");
// Press(false) raises the button's Callback with its ID and false, meaning release.
panel.Button.Press(false);
Print("Released");
UserMessageControl.I.SetMessage("Race saved");
Print("Message");
panel.Button.Press(false);
Print("Released");
