/// <summary>
/// A serializable pair of integers, ID and Type, with no behavior.
/// </summary>
[System.Serializable]
public class IdentifierClass {
	public int ID;
	public int Type;
}
