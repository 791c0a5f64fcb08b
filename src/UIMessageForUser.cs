/*
 * SetParameters writes the text into MessageText, then calls Active(true) so the panel's
 * GameObject becomes visible.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIMessageForUser : MonoBehaviour {
	public Text MessageText;
	public UIButton Button;

	public void SetParameters(string msg, TypeMessageForUser type) {
		MessageText.text = msg;
		Active(true);
	}

	public void Active(bool status) {
		gameObject.SetActive(status);
	}
}
