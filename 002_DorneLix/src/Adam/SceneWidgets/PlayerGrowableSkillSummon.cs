/*
 * Runs a per-player summon skill that grows with collected resources. Only the master instance
 * adds experience when the resource manager reports a collected resource, and it raises the level
 * through levelConfigs. A cast goes through the input system for the local player or through a
 * PlayerGrowableSkillNotify event for other players. The notify handler then, on the master,
 * removes the previous summon and spawns monsters at a randomly rolled spawnpoint rig. When a
 * spawn session completes, the spawned monsters join the caster's camp, and their deaths and kills
 * feed the ConflictZone2 statistics. Skill state is replicated between peers as a full snapshot.
 */
using UnityEngine;

using System;
using System.Collections.Generic;

using DorneLix.Adam;
using DorneLix.Adam.Sync;
using proto;
using telrelor;

using ProtoBuf;


namespace DorneLix.Adam.SceneWidgets {
	// a special skill: summon soldier
	[AddComponentMenu("Scene Widgets/SW PlayerGrowableSkillSummon")]
	public class PlayerGrowableSkillSummon : Widget {
		/// <summary>
		/// Per-player skill state. configId is the config rolled for the next summon, and
		/// lastConfigId is the config now in effect, which supplies cd and the spawnpoint of the
		/// current summon. The timestamp starts at -1000, so a fresh skill is off cooldown unless
		/// cd is very large. Example: with cd 30 and a cast at time 10, at time 25 cdTimer is 15,
		/// cdOk is false and cdProgress is 0.5.
		/// </summary>
		public class Skill {
			public int        exp = 0;
			public int        level = 0;

			public int        configId = -1;
			public int        lastConfigId = -1;

			public int        mspSpawnIndex = -1;

			float		mCastTimestamp  = -1000f;
			public void OnCast() {
				mCastTimestamp = BattleUpdater.time;
			}
			float cdTimer { get { return BattleUpdater.time - mCastTimestamp; } }
			public float cd { get; set; }
			public bool cdOk { get { return cdTimer >= cd; } }
			public float cdProgress {
				get {
					// A cd of zero or less counts as fully recharged.
					return cd > 0 ? Mathf.Clamp01(cdTimer/cd) : 1;
				}
			}
		}

		[System.Serializable]
		public class LevelConfig {
			public int		maxExp;
		};
		/// <summary>
		/// Indexed by skill level: maxExp is the experience needed to leave that level.
		/// </summary>
		public List<LevelConfig> levelConfigs = new List<LevelConfig>();

		[System.Serializable]
		public class SkillConfig {
			public string	icon;

			public Rig		mspRig;

			public int		cd = -1;
			public int      spawnVfx = -1;
			public int      reclaimVfx = -1;

			public string [] levelIconList;
		};
		public List<SkillConfig> skillConfigs = new List<SkillConfig>();

		/// <summary>
		/// One entry per battle player, in the same order as GetPlayerIndex, so list index equals
		/// player index.
		/// </summary>
		List<Skill> mPlayerSkills = new List<Skill>();
		static Rig.Event[] s_emitEvents = new Rig.Event[] {};

		public List<Skill> playerSkills { get { return mPlayerSkills; } }
		public override Rig.Event[] emitEvents { get { return s_emitEvents; } }

		bool mNeedSync;
		Sync.Stub<MSG_CC_SyncPlayerGrowableSkillSummon> mSync;
		ConflictZone2 mConflictZone;

		/// <summary>
		/// For the local player the cast is requested through the input system and nothing happens
		/// if input is disabled. For any other player the notify event is fired directly with the
		/// BattlePlayer, and OnPlayerGrowableSkillNotify performs the cast.
		/// </summary>
		public void Cast(BattlePlayer player) {
			int playerIndex = battlefield.player.GetPlayerIndex(player.guid);
			if (playerIndex < 0 || playerIndex >= playerSkills.Count) { return; }
			Skill skill = playerSkills[playerIndex];
			if (skill.level > 0 && skill.cdOk) {
				if (player == battlefield.player.mine) {
					// fire cast event if it is my skill, the skill be actual cast in call back of event.
					if (DorneLix.Adam.XInput.InputSystem.enabled) {
						DorneLix.Adam.XInput.InputSystem.Instance.SetCastGrowableSKill();
					}
				} else { //helper trigger cast directly
					GameEvent.Fire(GameEvent.PlayerGrowableSkillNotify, player);
				}
			}
		}
		public Skill GetPlayerSkill(BattlePlayer player) {
			int playerIndex = battlefield.player.GetPlayerIndex(player.guid);
			if (playerIndex >= 0 && playerIndex < mPlayerSkills.Count) {
				return mPlayerSkills[playerIndex];
			}
			return null;
		}
		/// <summary>
		/// Maps a finished spawn session back to its owner by matching the rig of lastConfigId and
		/// the session index stored at cast. It matches on lastConfigId because ResetSkill moves
		/// the just-spawned config there before spawning.
		/// </summary>
		int FindPlayerIndex(Rig mspRig, int spawnIndex) {
			for (int i = 0; i < mPlayerSkills.Count; ++i) {
				if (mPlayerSkills[i].lastConfigId < 0 || 
				    mPlayerSkills[i].lastConfigId >= skillConfigs.Count)						{ continue; }
				if (mspRig == skillConfigs[mPlayerSkills[i].lastConfigId].mspRig &&
				    spawnIndex == mPlayerSkills[i].mspSpawnIndex)						{ return i; }
			}
			return -1;
		}
		/// <summary>
		/// Returns the first skill whose current spawnpoint still lists the character among its
		/// monsters, along with that skill's config.
		/// </summary>
		Skill FindPlayerSkill(Character character, out SkillConfig skillConfig) {
			for (int i = 0; i < mPlayerSkills.Count; ++i) {
				Skill skill = mPlayerSkills[i];
				if (skill.lastConfigId < 0 || 
				    skill.lastConfigId >= skillConfigs.Count)						{ continue; }
				SkillConfig sc = skillConfigs[skill.lastConfigId];
				MonsterSpawnpoint mp = sc.mspRig.FindWidget<MonsterSpawnpoint>();
				if (null == mp)														{ continue; }
				if (mp.monsters.Contains(character)) {
					skillConfig = sc;
					return skill;
				}
			}
			skillConfig = null;
			return null;
		}
		/// <summary>
		/// Clears exp and level, then rolls the next config. The old configId becomes lastConfigId,
		/// and on the first reset both ids are equal. Example: with configId 2 and a roll of 0,
		/// lastConfigId becomes 2, configId becomes 0 and cd comes from config 2. With no
		/// skillConfigs, only exp and level are cleared.
		/// </summary>
		void ResetSkill(Skill s)
		{
			s.exp = 0;
			s.level = 0;

			if (skillConfigs.Count <= 0) { return; }
			int configId = SRand.Range(0, skillConfigs.Count);
			s.lastConfigId = s.configId;
			s.configId = configId;
			if (s.lastConfigId < 0) { s.lastConfigId = s.configId; }
			s.cd = skillConfigs [s.lastConfigId].cd;
			//update ui after reset skill
			if (mPlayerSkills.IndexOf(s) == battlefield.player.mineIndex) {
				GameEvent.Fire(GameEvent.PlayerGrowableSkillNotify, this);
			}
		}
		void Awake()
		{
		}
		public override void CFixedUpdate()
		{
		}
		void OnDespawned()
		{
			GameEvent.Unsubscribe(GameEvent.BattleStart, OnBattleStart);
			GameEvent.Unsubscribe(GameEvent.PlayerGrowableSkillNotify, OnPlayerGrowableSkillNotify);
		}
		public override void Initialize()
		{
			base.Initialize();
			// ApplySync receives snapshots from the master, and FullSync builds them.
			mSync = RegisterSync<MSG_CC_SyncPlayerGrowableSkillSummon>(ApplySync, FullSync);
			GameEvent.Subscribe(GameEvent.BattleStart, OnBattleStart);
			GameEvent.Subscribe(GameEvent.PlayerGrowableSkillNotify, OnPlayerGrowableSkillNotify);
			// Creates one empty skill per battle player present at initialization.
			mPlayerSkills.Clear();
			List<BattlePlayer> players = BattlefieldManager.Instance.player.battlePlayers;
			for (int i=0; i<players.Count; ++i) {
				Skill skill = new Skill();
				mPlayerSkills.Add(skill);
			}
		}
		protected override IExtensible SerializeData()
		{
			WidgetPlayerGrowableSkillSummon widget = new WidgetPlayerGrowableSkillSummon();
			for (int i = 0; i < skillConfigs.Count; ++i) {
				WidgetPlayerGrowableSkillSummon.SkillConfig skillCfg = new WidgetPlayerGrowableSkillSummon.SkillConfig() {
					cd = skillConfigs[i].cd,
					rig_id = skillConfigs[i].mspRig.id,
					spawn_vfx = skillConfigs[i].spawnVfx,
					reclaim_vfx = skillConfigs[i].reclaimVfx,
				};
				for (int j = 0; j < skillConfigs[i].levelIconList.Length; ++j) {
					skillCfg.level_icon_list.Add(skillConfigs[i].levelIconList[j]);
				}
				widget.skill_config_list.Add(skillCfg);
			}
			for (int i = 0; i < levelConfigs.Count; ++i) {
				WidgetPlayerGrowableSkillSummon.LevelConfig levelCfg = new WidgetPlayerGrowableSkillSummon.LevelConfig() {
					max_exp = levelConfigs[i].maxExp
				};
				widget.level_config_list.Add(levelCfg);
			}
			return widget;
		}
		protected override void DeserializeData(IExtensible d)
		{
			WidgetPlayerGrowableSkillSummon wm = (WidgetPlayerGrowableSkillSummon)d;
			skillConfigs.Clear();
			for (int i = 0; i < wm.skill_config_list.Count; ++i) {
				SkillConfig skillCfg = new SkillConfig();
				skillCfg.cd = wm.skill_config_list[i].cd;
				skillCfg.mspRig = rig.root.FindRig(wm.skill_config_list[i].rig_id);
				if (null == skillCfg.mspRig) {
					Debug.LogException(new Exception(string.Format("scene:{0} {1} PlayerGrowableSkillSummon.Deserialize Error: rig missig => {2}", rig.root.sceneId, rig.id, wm.skill_config_list[i].rig_id)));
				}
				skillCfg.spawnVfx = wm.skill_config_list[i].spawn_vfx;
				skillCfg.reclaimVfx = wm.skill_config_list[i].reclaim_vfx;
				skillCfg.levelIconList = wm.skill_config_list[i].level_icon_list.ToArray();
				skillConfigs.Add(skillCfg);
			}
			levelConfigs.Clear();
			for (int i = 0; i < wm.level_config_list.Count; ++i) {
				LevelConfig levelCfg = new LevelConfig();
				levelCfg.maxExp = wm.level_config_list[i].max_exp;
				levelConfigs.Add(levelCfg);
			}
		}
		/// <summary>
		/// The flag is cleared even when nothing is sent, as in single player or on a non-master.
		/// </summary>
		public override void SyncChanges()
		{
			if (mNeedSync) {
				if (multiplayer && isMasterObject) {
					SyncFull(mSync.Build());
				}
				mNeedSync = false;
			}
		}
		/// <summary>
		/// A new host rolls configs only for skills that were never reset (configId &lt; 0);
		/// existing state is kept.
		/// </summary>
		public override void ChangeHost(bool isHost)
		{
			if (isHost) {
				for (int i = 0; i < mPlayerSkills.Count; ++i) {
					Skill skill = mPlayerSkills [i];
					if (skill.configId < 0) { ResetSkill(skill); }
				}
			}
		}
		/// <summary>
		/// Overwrites skills by index and adds entries up to the battle player count, stopping at
		/// the first index beyond both. The message carries no cd, so cd is recomputed locally from
		/// lastConfigId. Cooldown timestamps are not replicated.
		/// </summary>
		void ApplySync(IExtensible sd)
		{
			MSG_CC_SyncPlayerGrowableSkillSummon sync = (MSG_CC_SyncPlayerGrowableSkillSummon)sd;
			for (int i = 0; i < sync.skill_list.Count; ++i) {
				MSG_CC_SyncPlayerGrowableSkillSummon.Skill skill = sync.skill_list [i];
				Skill ps = null;
				if (i < mPlayerSkills.Count) { ps = mPlayerSkills[i]; }
				else if (i < battlefield.player.battlePlayers.Count) { ps = new Skill(); mPlayerSkills.Add(ps); }
				if (null == ps) { break; }

				ps.exp = skill.exp;
				ps.level = skill.level;
				ps.configId = skill.configId;
				ps.lastConfigId = skill.lastConfigId;
				if (ps.lastConfigId >= 0 && ps.lastConfigId < skillConfigs.Count) {
					ps.cd = skillConfigs [ps.lastConfigId].cd;
				}
				ps.mspSpawnIndex = skill.spawnIndex;
			}
			GameEvent.Fire(GameEvent.PlayerGrowableSkillNotify, this);
		}
		/// <summary>
		/// Appends every skill to the given message, or to a new one when none is given.
		/// </summary>
		IExtensible SyncFull(MSG_CC_SyncPlayerGrowableSkillSummon sync = null)
		{
			if (null == sync) { sync = new MSG_CC_SyncPlayerGrowableSkillSummon(); }

			for (int i = 0; i < mPlayerSkills.Count; ++i) {
				Skill skill = mPlayerSkills[i];
				MSG_CC_SyncPlayerGrowableSkillSummon.Skill exSkill = new MSG_CC_SyncPlayerGrowableSkillSummon.Skill {
					exp = skill.exp,
					level = skill.level,
					configId = skill.configId,
					lastConfigId = skill.lastConfigId,
					spawnIndex = skill.mspSpawnIndex,
				};
				sync.skill_list.Add(exSkill);
			}
			return sync;
		}
		IExtensible FullSync()
		{
			return SyncFull();
		}
		/// <summary>
		/// Every peer looks up the conflict zone, but only the master rolls configs and schedules a
		/// sync.
		/// </summary>
		void OnBattleStart(int e, object[] p)
		{
			mConflictZone = SceneWidgetManager.Instance.root.FindWidget<ConflictZone2>();
			if (isMasterObject) {
				for (int i = 0; i < mPlayerSkills.Count; ++i) { ResetSkill(mPlayerSkills [i]); }
				mNeedSync = true;
			}
		}
		/// <summary>
		/// Only a BattlePlayer payload triggers a cast; notifications carrying the widget are UI
		/// refreshes and are ignored here. Level and cooldown are checked again because this
		/// handler is also reached from Cast.
		/// </summary>
		void OnPlayerGrowableSkillNotify(int e, object[] p)
		{
			if (p[0].GetType() == typeof(BattlePlayer)) {
				BattlePlayer player = p [0] as BattlePlayer;
				int playerIndex = battlefield.player.GetPlayerIndex(player.guid);
				if (playerIndex < 0 || playerIndex >= playerSkills.Count) { return; }
				Skill skill = playerSkills[playerIndex];
				if (skill.level > 0 && skill.cdOk) {
					if (isMasterObject) {
						if (skill.lastConfigId >= 0 && 
						    skill.lastConfigId < skillConfigs.Count) {
							SkillConfig skillConfig = skillConfigs [skill.lastConfigId];
							MonsterSpawnpoint msp = skillConfig.mspRig.FindWidget<MonsterSpawnpoint> ();
							// Removes the previous summon of this player before a new one is
							// spawned.
							msp.Despawn(skill.mspSpawnIndex);
						}

						if (skill.configId >= 0 && 
						    skill.configId < skillConfigs.Count) {
							SkillConfig skillConfig = skillConfigs [skill.configId];
							MonsterSpawnpoint msp = skillConfig.mspRig.FindWidget<MonsterSpawnpoint> ();
							// The skill level is shifted to zero-based, so level 1 passes 0.
							msp.SetPointMonster (0, skill.level - 1);
							// The session index is recorded before spawning, so that
							// OnAllMonsterSpawed can match the session to this player.
							skill.mspSpawnIndex = msp.newSessionIndex;
							// The reset turns the config being spawned into lastConfigId, drops
							// level and exp to 0 and rolls the next config.
							ResetSkill (skill);
							// The snapshot is sent before Spawn(0) is called, and the pending flag
							// is cleared because the state is already sent.
							if (multiplayer) { SyncFull (mSync.Build ()); }
							mNeedSync = false;
							msp.Spawn (0);
						}
					}

					// The cooldown starts on every peer that handles a cast, master or not.
					skill.OnCast();
				}
			}
		}
		void OnMonsterDead(Character character)
		{
			SkillConfig config;
			FindPlayerSkill(character, out config);
			if (null != config && config.reclaimVfx >= 0) { character.effects.Add(config.reclaimVfx, 1.0f); }

			// Camp -1 is passed for the dead summon's vfx.
			mConflictZone.CharacterVfx(-1, character, true);
		}
		/// <summary>
		/// Credits a player kill to the summoner's ConflictZone2 record. Example: comboKill at 1
		/// becomes 2, so totalComboKill rises by 1. serialKill raises maxSerialKill when it exceeds
		/// it. The kill event counts as direct when the local player is the killer or the victim.
		/// </summary>
		void OnMonsterKill(Character character, TargetObject target, BattlePlayer battlelayer)
		{
			if (target.CompareTag("Player") || target.CompareTag("OtherPlayer")) {
				var it = mConflictZone.players.GetEnumerator();
				while (it.MoveNext()) {
					KeyValuePair<ulong, ConflictZone2.Player> pair = it.Current;
					ConflictZone2.Player killer = pair.Value;
					if (killer.battlePlayer != battlelayer) { continue; }

					killer.kill += 1;
					if (++killer.comboKill > 1) { killer.totalComboKill += 1; }
					killer.comboTimestamp = BattleUpdater.time;
					killer.serialKill += 1;
					if (killer.maxSerialKill < killer.serialKill) { killer.maxSerialKill = killer.serialKill; }

					BattlePlayer mine = BattlefieldManager.Instance.player.mine;
					ConflictZone2.Player target_ = mConflictZone.GetPlayer(target.character);
					bool isDirectEvent = (killer.battlePlayer == mine || target_.battlePlayer == mine);

					ConflictZone2.KillObject killObject = new ConflictZone2.KillObject();
					killObject.killEventList = mConflictZone.DerivedKillEvent(killer, target_);
					killObject.comboKill = target_.comboKill;
					killObject.serialKill = target_.serialKill;
					mConflictZone.SetKillInfo(killer, ref killObject.killerCamp, ref killObject.killerName, ref killObject.killerQuality, ref killObject.killerIcon);
					mConflictZone.SetKillInfo(target_, ref killObject.targetCamp, ref killObject.targetName, ref killObject.targetQuality, ref killObject.targetIcon);

					GameEvent.Fire(GameEvent.PvpKill, killObject, isDirectEvent);
				}
			}
		}
		/// <summary>
		/// Rig event raised when a spawn session finishes, with the SpawnSession in p[0]. It does
		/// nothing if the owner cannot be found or the owner's hero is missing or dead.
		/// </summary>
		[EventMethodAttribute()]
		public void OnAllMonsterSpawed(Rig sourceRig, Rig.Event e, params object[] p)
		{
			MonsterSpawnpoint msp = sourceRig.FindWidget<MonsterSpawnpoint> ();
			if (null == msp) { return; }
			MonsterSpawnpoint.SpawnSession spa = p [0] as MonsterSpawnpoint.SpawnSession;

			int playerIndex = FindPlayerIndex(msp.rig, spa.index);
			if (playerIndex < 0 || playerIndex >= mPlayerSkills.Count)	{ return; }
			Skill skill = mPlayerSkills[playerIndex];

			BattlePlayer player = battlefield.player.GetPlayerByIndex(playerIndex);
			if (null == player || 
			    null == player.hero || 
			    !player.hero.status.alive) { return; }
			if (skill.lastConfigId < 0 || 
			    skill.lastConfigId >= skillConfigs.Count) { return; }
			SkillConfig skillConfig = skillConfigs[skill.lastConfigId];

			// Each monster switches to the caster's camp, leaves its AI group, warps to the hero
			// and stores the caster in its AI working memory.
			for (int m = 0; m < spa.monsters.Count; ++m) {
				Character character = spa.monsters[m];
				character.targetObject.camp = player.camp;
				character.ai.SetAIGroup(null);
				mConflictZone.CharacterVfx(player.camp, character, false);
				character.movement.Warp(player.hero.position);
				if (skillConfig.spawnVfx >= 0) { character.effects.Add(skillConfig.spawnVfx, 1.0f); }
				// The character is declared inside the loop, so each closure captures its own
				// monster, together with the owning player.
				character.events.Subscribe(CharacterEvents.Event.OnDead, delegate(TargetObject t, int [] tp) { this.OnMonsterDead(character); });
				character.events.Subscribe(CharacterEvents.Event.OnKill, delegate(TargetObject t, int [] tp) { this.OnMonsterKill(character, t, player); });
				if (null != character.ai.rig) {
					character.ai.rig.AI.WorkingMemory.SetItem<BattlePlayer> (
						"__player", player);
				}
				GameEvent.Fire(GameEvent.SummonMonster, player, character);
			}
		}
		/// <summary>
		/// Only the master handles this, and only for ResourceDespawn. p[1] is the collector's
		/// object and p[3] is the points gained.
		/// </summary>
		[EventMethodAttribute()]
		public void OnResouceManagerTrigger(Rig sourceRig, Rig.Event e, params object[] p)
		{
			CollectableResourceManager.TriggerEvent te = (CollectableResourceManager.TriggerEvent)((int)p[0]);
			if (te == CollectableResourceManager.TriggerEvent.ResourceDespawn && isMasterObject) { //resource was collected
				GameObject prefabObj = (GameObject)p[1];
				Character character;
				BattlePlayer battlePlayer;

				if (null == prefabObj || 
					null == (character=prefabObj.GetComponent<Character>()) || 
					null == (battlePlayer=BattlefieldManager.Instance.player.GetPlayer(character))) { return; }
				int collectPoint = (int)p[3];
				if (collectPoint > 0) { 
					int playerIndex = battlefield.player.GetPlayerIndex(battlePlayer.guid);
					if (playerIndex < 0 || playerIndex >= mPlayerSkills.Count) { return; }
					Skill playerSkill = playerSkills[playerIndex];
					playerSkill.exp += collectPoint;
					// Promotes while enough exp remains. Example: with maxExp 10, 20, 30 and a
					// skill at level 0 with exp 5, a gain of 30 gives level 1 with exp 25, then
					// level 2 with exp 5, and stops at 5 < 30. At the last level exp is capped at
					// that level's maxExp.
					while (playerSkill.level >= 0 && playerSkill.level < levelConfigs.Count) {
						int maxExp = levelConfigs[playerSkill.level].maxExp;
						if (playerSkill.exp >= maxExp) {
							if (playerSkill.level < (levelConfigs.Count - 1)) {
								playerSkill.level++;
								playerSkill.exp -= maxExp; //扣除升级所需经验
							} else {
								playerSkill.exp = maxExp;
								break;
							}
						} else { break; }
					}
					if (playerIndex == battlefield.player.mineIndex) {
						GameEvent.Fire(GameEvent.PlayerGrowableSkillNotify, this);
					}
					// Replicated at the next SyncChanges.
					mNeedSync = true;
				}
			}
		}
	}
}
