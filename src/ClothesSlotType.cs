/// <summary>
/// Clothing slots, with BODY as the only slot defined here.
/// </summary>
public enum ClothesSlotType {
	BODY
}
