/*
 * Wraps clothing entries in TemplateData, but ViewStats always returns an empty array.
 */
using UnityEngine;

public class ClothData : TemplateData<ClothInfo> {
	public ClothData(int id,ClothInfo maxStats,ClothInfo[] items) {
		Init (id, maxStats, items);
	}

	public override Stats[] ViewStats(ClothInfo info) {
		return new Stats[]{ };
	}
}
