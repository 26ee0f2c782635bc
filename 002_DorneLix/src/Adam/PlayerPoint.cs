namespace DorneLix.Adam
{
	using System.Collections.Generic;
	using UnityEngine;

	/// <summary>
	/// The battle's players, one BattlePlayer object under this one per player of the battle
	/// config, in the config's order; mine is the local player's. Heroes are spawned when the
	/// battle first enters a scene, and the scene's player spawnpoints place them (EnterScene).
	/// </summary>
	public class PlayerPoint : MonoBehaviour
	{
		private List<BattlePlayer> mPlayers = new List<BattlePlayer>();
		private BattlePlayer mMine;

		public List<BattlePlayer> battlePlayers
		{
			get { return mPlayers; }
		}

		/// <summary>
		/// Null when no player of the battle is the local one.
		/// </summary>
		public BattlePlayer mine
		{
			get { return mMine; }
		}

		public int mineIndex
		{
			get { return mPlayers.IndexOf(mMine); }
		}

		public Character hero
		{
			get { return null != mMine ? mMine.hero : null; }
		}

		/// <summary>
		/// True once the players' heroes are spawned, until the players are destroyed.
		/// </summary>
		public bool initialized { get; private set; }

		public void SetupPlayers(List<proto.BattlePlayerData> players)
		{
			DestroyPlayers();
			for (int i = 0; i < players.Count; ++i)
			{
				GameObject go = new GameObject("battle_player_" + i);
				go.transform.parent = transform;
				BattlePlayer player = go.AddComponent<BattlePlayer>();
				player.Setup(players[i], i);
				mPlayers.Add(player);
				if (player.localPlayer)
				{
					mMine = player;
				}
			}
		}

		public void DestroyPlayers()
		{
			for (int i = 0; i < mPlayers.Count; ++i)
			{
				mPlayers[i].Destroy();
				Object.Destroy(mPlayers[i].gameObject);
			}
			mPlayers.Clear();
			mMine = null;
			initialized = false;
		}

		/// <summary>
		/// Spawns the heroes on the first entry, then lets the scene's spawnpoints place them; the
		/// event's flag tells the camera whether this is the battle's first scene.
		/// </summary>
		public void EnterScene()
		{
			bool first = !initialized;
			for (int i = 0; i < mPlayers.Count; ++i)
			{
				mPlayers[i].SpawnHeros();
			}
			initialized = true;
			GameEvent.Fire(GameEvent.EnterScene, first);
		}

		/// <summary>
		/// Called partners go back and every hero is hidden until the next scene places it.
		/// </summary>
		public void OnLeaveScene()
		{
			for (int i = 0; i < mPlayers.Count; ++i)
			{
				mPlayers[i].callPartner.DisposeAll();
				var heros = mPlayers[i].heros;
				for (int j = 0; j < heros.Count; ++j)
				{
					heros[j].SetActive(false);
				}
			}
		}

		public void Peace(bool val)
		{
			for (int i = 0; i < mPlayers.Count; ++i)
			{
				var heros = mPlayers[i].heros;
				for (int j = 0; j < heros.Count; ++j)
				{
					heros[j].status.peace = val;
				}
			}
		}

		public BattlePlayer GetPlayer(ulong guid)
		{
			int index = GetPlayerIndex(guid);
			return index >= 0 ? mPlayers[index] : null;
		}

		/// <summary>
		/// The player owning the hero; null for any other character.
		/// </summary>
		public BattlePlayer GetPlayer(Character character)
		{
			for (int i = 0; i < mPlayers.Count; ++i)
			{
				if (mPlayers[i].heros.Contains(character))
				{
					return mPlayers[i];
				}
			}
			return null;
		}

		public int GetPlayerIndex(ulong guid)
		{
			for (int i = 0; i < mPlayers.Count; ++i)
			{
				if (mPlayers[i].guid == guid)
				{
					return i;
				}
			}
			return -1;
		}

		public BattlePlayer GetPlayerByIndex(int index)
		{
			return index >= 0 && index < mPlayers.Count ? mPlayers[index] : null;
		}

		public void FullSync(List<proto.BattlePlayer> syncs)
		{
			for (int i = 0; i < syncs.Count; ++i)
			{
				BattlePlayer player = GetPlayer(syncs[i].guid);
				if (null != player)
				{
					player.FullSync(syncs[i]);
				}
			}
		}

		public List<proto.BattlePlayer> FullSync()
		{
			var syncs = new List<proto.BattlePlayer>();
			for (int i = 0; i < mPlayers.Count; ++i)
			{
				syncs.Add(mPlayers[i].FullSync());
			}
			return syncs;
		}
	}
}
