namespace DorneLix.Adam
{
	/// <summary>
	/// The model name part of each playable class (table.HeroClass order): a class's common
	/// animations are Prefabs_Player/{name}_common_animation.
	/// </summary>
	public static class HeroClassNames
	{
		public static readonly string[] names =
		{
			"player_rogue",
			"player_warrior",
			"player_paladin",
			"player_mage",
			"player_priest",
			"player_hunter",
		};
	}
}
