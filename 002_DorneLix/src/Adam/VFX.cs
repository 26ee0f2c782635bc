namespace DorneLix.Adam
{
	/// <summary>
	/// Effect ids (vfx_res) the battle names. The coin pickup is the coin spawn effect and the
	/// health pickup the health star's; the code gives the others no id, so they are -1 and show
	/// nothing.
	/// </summary>
	public enum VFX
	{
		PickUp_GoldLarge = Prefabs.BattleVfx.SpawnCoin,
		Act_ReHp_S = Prefabs.BattleVfx.HealthStar,
		PickUp_ManCore = -1,
		InvincibleBuff = -1,
		Revive = -1,
	}
}
