/*
 * Wraps car stat entries in TemplateData and turns one entry into three display values, each
 * scaled against the max entry.
 */
using UnityEngine;

public class CarStatsData : TemplateData<CarStatsInfo> {

	public static string[] StatsName;
	public CarStatsData(int id,CarStatsInfo maxStats,CarStatsInfo[] items) {
		Init (id, maxStats, items);
	}

	/// <summary>
	/// Each value is the entry's stat divided by MaxStats' matching stat, or 0 when that max is not
	/// positive; health 250 against a max of 500 gives 0.5. StatsName must hold at least three
	/// names before this runs.
	/// </summary>
	public override Stats[] ViewStats(CarStatsInfo info) {
		return new Stats[]{
			new Stats(){Name=StatsName[0],Value = MaxStats.MaxHealth > 0 ? info.MaxHealth / MaxStats.MaxHealth : 0 },
			new Stats(){Name=StatsName[1],Value = MaxStats.MaxSpeed > 0 ? info.MaxSpeed / MaxStats.MaxSpeed : 0 },
			new Stats(){Name=StatsName[2],Value = MaxStats.MaxControl > 0 ? info.MaxControl / MaxStats.MaxControl : 0 }
		};
	}
}
