/*
 * On Awake, chooses notification texts by system language, packs them after two copies of the
 * product name into a string array, and passes that array with the period, a signal code and the
 * realtime flag to a static method on an Android Java class, then removes the component.
 */
using UnityEngine;
using UnityEngine.UI;

public class LocalNotifications : MonoBehaviour {

	private enum TypeSignal {
		Lights,
		Vibrate,
		Lights_Vibrate
	}

#pragma warning disable 0649
	[SerializeField] private TypeSignal TypeSignalNotify;
	[SerializeField] private string[] RusTexts;
	[SerializeField] private string[] EngTexts;
	/// <summary>
	/// The default of 43200 seconds is twelve hours.
	/// </summary>
	[SerializeField] private int PeriodNotifyInSeconds = 43200;
	[SerializeField] private bool RealtimeSend = true;
#pragma warning restore 0649

	/// <summary>
	/// Maps the enum to the integer codes 0, 1 and 2 for the Java call.
	/// </summary>
	private int typeSignal()
	{
		int typeSendSignal = 0;
		switch(TypeSignalNotify)
		{
		case TypeSignal.Lights:
			typeSendSignal = 0;
			break;
		case TypeSignal.Vibrate:
			typeSendSignal = 1;
			break;
		case TypeSignal.Lights_Vibrate:
			typeSendSignal = 2;
			break;
		}
		return typeSendSignal;
	}

	private void SetNotify()
	{
		string[] notifyTexts = Application.systemLanguage == SystemLanguage.Russian ? this.RusTexts : this.EngTexts;
		// Two leading slots plus at least one text slot: three texts give length 5, while an empty
		// array gives length 3 and gets the fallback text.
		string[] dataNotify = new string[2 + (notifyTexts.Length > 0? notifyTexts.Length : 1)];
		dataNotify[0] = dataNotify[1] = Application.productName;
		if(notifyTexts.Length == 0)
			dataNotify[2] = "Go to play!";
		for (int i = 0; i < notifyTexts.Length; i++)
		{
			dataNotify[2 + i] = notifyTexts[i];
		}
		using (AndroidJavaClass notificationReceiver = new AndroidJavaClass("com.belraro.localnotifications.LocalNotificationReceiver"))
		{
			if (notificationReceiver != null)
			{
				notificationReceiver.CallStatic("ShowNotification", dataNotify, PeriodNotifyInSeconds, typeSignal(), RealtimeSend);
			}
		}
	}

	void Awake () {
		SetNotify();
		// Destroys only this component, not its GameObject.
		Destroy(this);
	}
}
