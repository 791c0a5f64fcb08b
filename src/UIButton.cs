using System;
using UnityEngine;

public class UIButton : MonoBehaviour {
	public int ID;
	public event Action<int, bool> Callback;

	// True as the button is pressed, false as it is released.
	public void Press(bool status) {
		Callback?.Invoke(ID, status);
	}
}
