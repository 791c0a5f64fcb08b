using UnityEngine;

public static class GLOBAL_STATIC_INFO {
	// True when the system language is Russian.
	public static bool RUL => Application.systemLanguage == SystemLanguage.Russian;
}
