/*
 * Gathers preload input from the running battle. Each property builds a fresh list on every read:
 * all battle players' hero configs joined in player order, and the scene ids in index order.
 */
using System.Collections.Generic;

using UnityEngine;

namespace DorneLix.Adam.Preload
{
	public class PreloadInputInGame : IPreloadInput
	{
		public List<BattlePlayer.CacheConfig> heroConfigs {
			get {
				var config = new List<BattlePlayer.CacheConfig>();
				var scene = BattlefieldManager.Instance;
				for (int j = 0; j < scene.player.battlePlayers.Count; ++j) {
					config.AddRange(scene.player.battlePlayers[j].heroConfigs);
				}
				return config;
			}
		}

		public List<int> scenes {
			get {
				var list = new List<int>();
				var scene = BattleSceneManager.Instance;
				for (int i = 0; i < scene.GetSceneNum(); ++i) {
					list.Add(scene.GetSceneID(i));
				}
				return list;
			}
		}
	}
}
