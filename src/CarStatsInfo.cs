/*
 * Serializable car stat block holding health, speed and control, with Type set to int.MinValue by
 * both constructors.
 */
using UnityEngine;

[System.Serializable]
public class CarStatsInfo : IdentifierClass {

	public float MaxHealth = 500;
	public float MaxSpeed = 100;
	public float MaxControl = 1f;
	public CarStatsInfo(float health,float speed, float control,int id = int.MinValue) {
		this.ID = id;
		this.Type = int.MinValue;
		this.MaxHealth = health;
		this.MaxSpeed = speed;
		this.MaxControl = control;
	}
	/// <summary>
	/// Overrides the field initializers (500, 100, 1) with 100, 100 and 0.5.
	/// </summary>
	public CarStatsInfo() {
		this.ID = int.MinValue;
		this.Type = int.MinValue;
		this.MaxHealth = 100;
		this.MaxSpeed = 100;
		this.MaxControl = 0.5f;

	}
}
