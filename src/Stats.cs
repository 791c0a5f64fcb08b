/// <summary>
/// Holds one named float value, a single entry of a stats view.
/// </summary>
public class Stats {
	public string Name;
	public float Value;
}
