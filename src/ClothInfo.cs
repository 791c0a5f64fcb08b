/*
 * Serializable clothing item tied to one slot, defaulting to BODY.
 */
using UnityEngine;

[System.Serializable]
public class ClothInfo : IdentifierClass {
	public ClothesSlotType SlotType = ClothesSlotType.BODY;


	/// <summary>
	/// When no id is passed, ID becomes int.MinValue.
	/// </summary>
	public ClothInfo(ClothesSlotType slotType,int id = int.MinValue) {
		this.ID = id;
		this.Type = int.MinValue;
		this.SlotType = slotType;
	}
}
