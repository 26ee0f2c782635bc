/*
 * Collects what a preload scan has found: behaviour, AI and CV ids, skill records, per-character
 * prefab settings, and one prefab set per spawn pool. Callers add entries through the Add*Prefab
 * helpers or straight into the public collections. Because the sets are hash sets, repeated adds
 * of the same id, record or path collapse to one entry. Clear empties the id, skill and prefab
 * sets so the same board can be reused for the next scan.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using DorneLix.Adam;
using DorneLix.Adam.Preload;
using DorneLix.Assertion;
using DorneLix.EventSystemLib;
using DorneLix.Resource;
using DorneLix.Resource.AssetBundle;
using DorneLix.Resource.Pools;

using UObject = UnityEngine.Object;

namespace DorneLix.Adam.Preload
{
	public class Blackboard
	{
		public HashSet<int> behaviours = new HashSet<int>();
		public HashSet<table.BattleSkillGrowthRecord> skills = new HashSet<table.BattleSkillGrowthRecord>();
		public HashSet<table.BattlePassiveSkillRecord> passiveSkills = new HashSet<table.BattlePassiveSkillRecord>();
		public HashSet<int> ais = new HashSet<int>();
		public HashSet<int> cvs = new HashSet<int>();
		public Dictionary<string, CharacterPrefabConfig> characterPrefabConfigs = new Dictionary<string, CharacterPrefabConfig>();

		/// <summary>
		/// One PrefabSet per pool name, so the typed accessors below depend on the pool order in
		/// SpawnPoolManager.poolNames.
		/// </summary>
		public PrefabSet[] prefabs = new PrefabSet[SpawnPoolManager.poolNames.Length];

		public Blackboard()
		{
			// Fills every slot up front so the accessors and Clear never meet a null set.
			for (int i = 0; i < prefabs.Length; ++i) {
				prefabs[i] = new PrefabSet();
			}
		}

		public PrefabSet characterPrefabs { get { return prefabs[0]; } }
		public PrefabSet vfxPrefabs { get { return prefabs[1]; } }
		public PrefabSet sfxPrefabs { get { return prefabs[2]; } }
		public PrefabSet uiPrefabs { get { return prefabs[3]; } }
		public PrefabSet aiPrefabs { get { return prefabs[4]; } }
		public PrefabSet swPrefabs { get { return prefabs[5]; } }
		public PrefabSet weaponPrefabs { get { return prefabs[6]; } }
		public PrefabSet rangedWeaponPrefabs { get { return prefabs[7]; } }

		public void AddCharacterPrefab(string path)
		{
			// The asset type comes from the path itself, unlike the other helpers, which fix the
			// type.
			characterPrefabs.current.Add(new Prefab(path, ResourceManager.GetTypeByPath(path)));
		}

		public void AddVfxPrefab(string path)
		{
			vfxPrefabs.current.Add(new Prefab(path, ResourceManager.AssetType.Effect));
		}

		public void AddSfxPrefab(string path)
		{
			sfxPrefabs.current.Add(new Prefab(path, ResourceManager.AssetType.Sound));
		}

		public void AddUiPrefab(string path)
		{
			uiPrefabs.current.Add(new Prefab(path, ResourceManager.AssetType.UI));
		}

		public void Clear()
		{
			behaviours.Clear();
			skills.Clear();
			passiveSkills.Clear();
			ais.Clear();
			cvs.Clear();
			for (int i = 0; i < prefabs.Length; ++i) {
				prefabs[i].Clear();
			}
		}

		/// <summary>
		/// A prefab to preload, keyed only by its path.
		/// </summary>
		public class Prefab
		{
			public string path;
			public ResourceManager.AssetType type;
			/// <summary>
			/// Optional hook that defaults to null; it is stored here and not used in this file.
			/// </summary>
			public SpawnPoolManager.ProcessPrefab processor;

			public Prefab(string path, ResourceManager.AssetType type, SpawnPoolManager.ProcessPrefab processor = null)
			{
				this.path = path;
				this.type = type;
				this.processor = processor;
			}

			/// <summary>
			/// Equality ignores type and processor, so a second add with the same path but a
			/// different type leaves the first entry in the set.
			/// </summary>
			public override bool Equals(object obj)
			{
				if (null == obj) {
					return false;
				}
				if (this == obj) {
					return true;
				}
				if (obj is Prefab) {
					return 0 == string.Compare(path, ((Prefab)obj).path);
				}
				return false;
			}

			public override int GetHashCode()
			{
				// Hashes the path alone so that it agrees with Equals.
				return path.GetHashCode();
			}
		}

		public class PrefabSet
		{
			public HashSet<Prefab> current = new HashSet<Prefab>();

			public void Clear()
			{
				current.Clear();
			}
		}

		public class CharacterPrefabConfig
		{
			public string animPrefix;
			public List<int> motions = new List<int>();
		}
	}
} //namespace DorneLix.Adam.Preload
