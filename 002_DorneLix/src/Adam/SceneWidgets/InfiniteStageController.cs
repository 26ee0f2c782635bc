/*
 * Runs an endless wave stage. Initialize registers this widget as the manager's infinite
 * controller and subscribes once to each distinct spawn point's monster-death and group-cleared
 * events, using whatever dataList holds at that moment. OnStartBattle resets score and wave and
 * spawns the first wave. SpawnMonster picks a batch and an attribute factor from the wave index
 * and spawns at random distinct points, counting them in mBatchCount; OnBatchFinish counts groups
 * down and, at zero, advances the wave and spawns again. In Score mode each kill adds points.
 */
using UnityEngine;
using ProtoBuf;
using System.Collections.Generic;
using DorneLix;

namespace DorneLix.Adam.SceneWidgets
{
	[AddComponentMenu ("Scene Widgets/SW InfiniteStage")]
	public class InfiniteStageController : Widget
	{
		/// <summary>
		/// Wave counter that only grows. It is wrapped onto dataList and clamped onto attrList
		/// instead of being bounded itself.
		/// </summary>
		public int currentBatchIndex = 0;
		public int tableID = -1;
		public float score { get; private set; }

		public enum StageType
		{
			Score = 0,
			Batch = 1,
		}

		public StageType stageType = StageType.Score;

		public List<MonsterSpawnpoint.AttrFactor> attrList = new List<MonsterSpawnpoint.AttrFactor>();
		public List<InfiniteStageData> dataList = new List<InfiniteStageData> ();

		private int mCommonKillNum = 0;
		private int mBossKillNum = 0;
		/// <summary>
		/// Spawn points started in the current wave whose OnGroupMonstersAllDead has not yet
		/// arrived.
		/// </summary>
		private int mBatchCount = 0;

		public int commonKillNum {
			get { return mCommonKillNum; }
		}

		public int bossKillNum {
			get { return mBossKillNum; }
		}

		public int waveNum {
			get { return currentBatchIndex; }
		}

		public override void Initialize ()
		{
			base.Initialize ();
			//将此挂上自己人
			SceneWidgetManager.Instance.infiniteController = this;

			// A point shared between batches is subscribed only once. A second subscription would
			// deliver each event twice and count mBatchCount down twice.
			List<MonsterSpawnpoint> monsterSpawnPointList = new List<MonsterSpawnpoint> ();
			for (int i = 0; i < dataList.Count; ++i) {
				for (int j = 0; j < dataList [i].spawn_points.Count; ++j) {
					if (!monsterSpawnPointList.Contains (dataList [i].spawn_points [j])) {
						monsterSpawnPointList.Add (dataList [i].spawn_points [j]);
						dataList [i].spawn_points [j].rig.InternalSubscribe (Rig.Event.OnMonsterDead, new Rig.OnEventD (OnMonsterDead));
						dataList [i].spawn_points [j].rig.InternalSubscribe (Rig.Event.OnGroupMonstersAllDead, new Rig.OnEventD (OnBatchFinish));
					}
				}
			}
		}

		public void LoadAttrsTable ()
		{
			int level = 0;
			// Records are read at levels 0, 1, 2 and so on until one is missing, so a table with
			// levels 0 to 4 yields five factors. If level 0 is missing, attrList keeps its current
			// contents.
			var tab = TableManager.Instance.infinite_attr_factors_.GetRecord (TableMetaInfo.InfiniteAttrFactorsMeta.get_map_key (tableID, level));
			if (tab != null) {
				attrList.Clear ();
			}
			while (tab != null) {
				attrList.Add (new MonsterSpawnpoint.AttrFactor () {
					level = tab.level,
					hp = tab.hp_factor,
					atk = tab.atk_factor,
					def = tab.def_factor,
					crt = tab.crt_factor,
					tou = tab.tou_factor,
				});
				level++;
				tab = TableManager.Instance.infinite_attr_factors_.GetRecord (TableMetaInfo.InfiniteAttrFactorsMeta.get_map_key (tableID, level));
			}
		}
		[EventMethod]
		public void OnStartBattle (Rig sourceRig, Rig.Event e, params object[] p)
		{
			score = 0.0f;
			currentBatchIndex = 0;
			SpawnMonster ();
		}

		/// <summary>
		/// Needs at least one batch and one attribute factor. With three batches, wave 4 uses batch
		/// 1; with five factors, wave 7 uses the last one, index 4.
		/// </summary>
		private void SpawnMonster ()
		{
			// find batch
			InfiniteStageData batch = dataList[currentBatchIndex % dataList.Count];
			//下一拨怪物的变化属性
			MonsterSpawnpoint.AttrFactor attrFactor = attrList.Count > currentBatchIndex ? attrList[currentBatchIndex] : attrList[attrList.Count - 1];
			// Null entries are filtered out so they can never be picked.
			List<MonsterSpawnpoint> rands = new List<MonsterSpawnpoint>();
			for (int i = 0; i < batch.spawn_points.Count; i++)
			{
				if (batch.spawn_points [i] != null)
				{
					rands.Add(batch.spawn_points [i]);
				}
			}

			// spawn monster in the batch
			// randomly get spawn points
			for (int i = batch.active_count; i > 0; i--){
				// If active_count is larger than the number of usable points, spawning stops
				// early, and mBatchCount counts only the spawns that happened.
				if (rands.Count == 0){
					break;
				}

				int randomIndex = SRand.Range(0, rands.Count);

				MonsterSpawnpoint sp = rands[randomIndex];
				sp.Spawn(0, attrFactor);
				mBatchCount++;
				// Removing the chosen point stops one wave from spawning twice at the same point.
				rands.Remove(sp);
			}
		}

		private void OnBatchFinish (Rig sourceRig, Rig.Event e, params object[] p)
		{
			mBatchCount--;
			// UpdateBatchData runs only in Batch mode, and it runs before the index advances.
			if (mBatchCount == 0) {
				if (stageType == StageType.Batch) {
					UpdateBatchData ();
				}
				currentBatchIndex++;
				SpawnMonster ();
			}
		}

		private void OnMonsterDead (Rig sourceRig, Rig.Event e, params object[] p)
		{
			if (stageType != StageType.Score) {
				return;
			}

			// p[0] is expected to be the dead Character. Kills are skipped when the battle config
			// has no infinite cache.
			Character target = (Character)p [0];
			var cache = BattleSceneManager.Instance.battleConfig.infiniteCache;
			if (null != target && null != cache) {
				// score update
				float num;
				if (!target.indicator.boss) {
					mCommonKillNum++;
					// For example, common_score 10 with score_factor 1.5 adds 15.
					num = cache.common_score * cache.score_factor;
				} else {
					mBossKillNum++;
					num = cache.boss_score * cache.score_factor;
				}
				// This fires before the score is updated, so listeners get the old total plus the
				// delta.
				rig.Fire (Rig.Event.OnScoreChange, target, score, num);
				UpdateScoreData (num);
			}

		}

		private void UpdateBatchData ()
		{

		}

		private void UpdateScoreData (float delta)
		{
			score += delta;
		}

		protected override IExtensible SerializeData ()
		{
			telrelor.WidgetInfiniteStage w = new telrelor.WidgetInfiniteStage ();
			w.stage_type = (int)stageType;
			w.attrs_table_id = tableID;
			for (int i = 0; i < dataList.Count; i++) {
				var dataTmp = new telrelor.WidgetInfiniteStage.InfiniteStageData ();
				dataTmp.active_count = dataList [i].active_count;
				dataTmp.name = dataList [i].name;
				for (int j = 0; j < dataList[i].spawn_points.Count; j++) {
					if (dataList[i].spawn_points[j] != null)
					{
						// Spawn points are stored by rig id, and null entries are dropped.
						dataTmp.spawn_points.Add (dataList [i].spawn_points [j].rig.id);
					}
				}
				w.datas.Add (dataTmp);
			}
			return w;
		}

		protected override void DeserializeData (IExtensible d)
		{
			telrelor.WidgetInfiniteStage wIS = (telrelor.WidgetInfiniteStage)d;
			stageType = (StageType)wIS.stage_type;
			tableID = wIS.attrs_table_id;
			// tableID is assigned first because LoadAttrsTable reads it.
			LoadAttrsTable ();
			dataList.Clear ();
			for (int i = 0; i < wIS.datas.Count; i++) {
				var dataTmp = new InfiniteStageData ();
				dataTmp.active_count = wIS.datas [i].active_count;
				dataTmp.name = wIS.datas [i].name;
				for (int j = 0; j < wIS.datas[i].spawn_points.Count; j++) {
					Rig r = rig.root.FindRig (wIS.datas [i].spawn_points [j]);
					// Rigs whose widgets were not yet collected are collected now so FindWidget
					// can see their MonsterSpawnpoint. Ids that resolve to nothing are logged and
					// left out.
					if (null != r && r.widgets.Count == 0) {
						r.CollectWidgets ();
					}
					MonsterSpawnpoint sp;
					if (null == r || null == (sp = r.FindWidget<MonsterSpawnpoint> ())) {
						Debug.LogError ("monster spawn point doesn't exist:" + wIS.datas [i].spawn_points [j]);
						continue;
					}
					dataTmp.spawn_points.Add (sp);
				}
				dataList.Add (dataTmp);
			}
		}

		/// <summary>
		/// One batch definition: active_count is how many of its spawn points a wave uses.
		/// </summary>
		public class InfiniteStageData {
			public int active_count;
			public string name;
			public List<MonsterSpawnpoint> spawn_points = new List<MonsterSpawnpoint>();
		}
	}

}
