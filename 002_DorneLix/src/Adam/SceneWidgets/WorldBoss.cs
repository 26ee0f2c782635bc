/*
 * A scene widget that maps boss ids to monster spawnpoint ids and saves that table together with
 * fakeTime. Spawn reads the world boss cache from the current battle config and does nothing when
 * it is null. Otherwise it picks the first entry whose bossId matches, finds the MonsterSpawnpoint
 * with that mspId under the rig root and forwards the event and its arguments to it. SerializeData
 * and DeserializeData copy the table and fakeTime to and from a telrelor.WidgetWorldBoss message.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace DorneLix.Adam.SceneWidgets
{
	/// <summary>
	/// The world boss scene: which monster spawnpoint brings out which boss. Spawn starts the
	/// spawnpoint of the boss the battle is fought against.
	/// </summary>
	[AddComponentMenu("Scene Widgets/SW WorldBoss")]
	public class WorldBoss : Widget
	{
		[System.Serializable]
		public class Config
		{
			public int bossId;
			public int mspId;
		}

		public List<Config> configs = new List<Config>();
		public int fakeTime;

		[Widget.EventMethod]
		public void Spawn(Rig sourceRig, Rig.Event e, params object[] p)
		{
			var cache = BattleSceneManager.Instance.battleConfig.worldBossCache;
			if (null == cache)
				return;
			var config = configs.Find(c => c.bossId == cache.boss_id);
			if (null == config)
			{
				Debug.LogError("no spawnpoint for world boss " + cache.boss_id);
				return;
			}
			var msp = rig.root.FindWidget<MonsterSpawnpoint>(m => m.id == config.mspId);
			if (null != msp)
				msp.OnSpawnMonsters(sourceRig, e, p);
		}

		protected override IExtensible SerializeData()
		{
			var data = new telrelor.WidgetWorldBoss { fake_time = fakeTime };
			for (int i = 0; i < configs.Count; ++i)
				data.world_boss_config.Add(new telrelor.WidgetWorldBoss.WorldBossConfig { boss_id = configs[i].bossId, msp_id = configs[i].mspId });
			return data;
		}

		protected override void DeserializeData(IExtensible d)
		{
			var data = (telrelor.WidgetWorldBoss)d;
			fakeTime = data.fake_time;
			// Cleared first, so loading replaces the table instead of appending to it.
			configs.Clear();
			for (int i = 0; i < data.world_boss_config.Count; ++i)
				configs.Add(new Config { bossId = data.world_boss_config[i].boss_id, mspId = data.world_boss_config[i].msp_id });
		}
	}
}
