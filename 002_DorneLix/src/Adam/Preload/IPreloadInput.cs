using System.Collections.Generic;

namespace DorneLix.Adam.Preload
{
	/// <summary>
	/// What a preload covers: the heroes to bring into battle and the scenes to visit.
	/// </summary>
	public interface IPreloadInput
	{
		List<BattlePlayer.CacheConfig> heroConfigs { get; }
		List<int> scenes { get; }
	}
}
