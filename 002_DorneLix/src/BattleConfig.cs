/*
 * Builds the per-battle settings object from the server's start-battle message, combining
 * scene-group table data, the scene list, stage parameters, network timing and player data. Create
 * throws InitException when the message lists no scenes. When optional parts are missing (a
 * scene-group record, the config block, stage parameters in demo battles), the field defaults
 * stay. The finished config is passed to the test battle scene hook before it is returned.
 */
using proto;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix
{

	public class BattleConfig
    {
        /// <summary>
        /// The message records battle type, scene group, stage type and stage id, so a failed init
        /// can be traced to its source data.
        /// </summary>
        public class InitException : System.ApplicationException
        {
            public InitException( BattleType battleType, int sceneGroupId, StageType stageType, int stageId )
                : base( string.Format( "battleType:{0}, sceneGroupId:{1}, stageType:{2}, stageId:{3}"
            , battleType, sceneGroupId, stageType, stageId ) )
            {
            }
        }

        public proto.MSG_SC_StartBattle message;
        public int firstSpawnpointID;
        public bool canRevive;
        /// <summary>
        /// -1 stays when no scene-group record is found.
        /// </summary>
        public int battleEvents = -1;
        public List<BattleSceneData> sceneData = new List<BattleSceneData>();

        public bool needStory = true;

        public string battleGameplay;

        public bool canDelegate;
        public bool canStopDelegate;
        public List<BattleInitData.FakeAwardList> treasureFakeRewards;

        public StageUnit stage;
        public byte starFlag;
        public bool isFirstFinish;

		public DorneLix.Adam.BattleEvents.EventNode.OnResultChanged onBattleEnd;

        /// <summary>
        /// These timing defaults apply only when the start message carries no config block.
        /// </summary>
        public float battletickInterval = 0.25f;
        public float responseThreashold = 1f;
        public float syncInterval = 0.05f;
        public float disconnectTimeout = 40;
        public bool allWaitSync = true;
        public List<BattlePlayerData> players;
        public int randSeed;
        public BattleType battleType;
        public int topDamage;
        public StageType stageType = StageType.NONE;
        public int teamId = -1;
        public int battlefieldId = -1;
        public LineUpType lineupType;
        public bool demoBattle;
        public bool guide3v3Battle;
        public StageBattleParam.InfiniteCache infiniteCache = null;
        public StageBattleParam.WorldBossCache worldBossCache = null;

        public static BattleConfig Create( proto.MSG_SC_StartBattle message, DorneLix.Adam.BattleEvents.EventNode.OnResultChanged onBattleEnd = null )
        {
            var obj = new BattleConfig();

            obj.message = message;

            obj.canDelegate = message.init_dat.can_delegate;
            obj.canStopDelegate = message.init_dat.can_stop_delegate;
            obj.needStory = message.init_dat.need_story;

            // A missing scene-group record leaves spawn point 0, no revive, battleEvents -1 and a
            // null gameplay.
            var sceneGroup = TableManager.Instance.battlescene_group_.GetRecord( message.init_dat.scene_group_id );
            if (null != sceneGroup)
            {
                obj.firstSpawnpointID = sceneGroup.spawn_index;
                obj.canRevive = sceneGroup.revive_enable == 1 ? true : false;
                obj.battleEvents = sceneGroup.battle_events;
                obj.battleGameplay = sceneGroup.battle_gameplay;
            }

            obj.treasureFakeRewards = message.init_dat.all_fake_award_list;

            // Copies the scenes into this config's own list instead of sharing the message's list.
            for (int i = 0; i < message.init_dat.scenes.Count; ++i)
            {
                obj.sceneData.Add( message.init_dat.scenes[i] );
            }

            if (obj.sceneData.Count == 0)
            {
                throw new InitException( message.battle_type, message.init_dat.scene_group_id, message.stage_battle_param.stage_type, message.stage_battle_param.stage_id );
            }

            // Demo battles skip stage data, so stage stays null, starFlag 0 and isFirstFinish
            // false.
            if (!message.demo_battle) {
                obj.starFlag = (byte)message.stage_battle_param.star_flag;
                obj.stage = new StageUnit(message.stage_battle_param.stage_id, obj.starFlag);

                obj.isFirstFinish = message.stage_battle_param.is_first_finish;
            }

            // battle config
            if (null != message.config) {
                obj.battletickInterval = message.config.battletick_interval;
                obj.responseThreashold = message.config.response_threshold;
                // The server sends a frame rate, which is turned into seconds per sync. Example:
                // 20 gives 0.05.
                obj.syncInterval = 1f / message.config.sync_framerate;
                obj.disconnectTimeout = message.config.disconnect_timeout;
                obj.allWaitSync = message.config.all_wait_sync;
            }

            obj.onBattleEnd = onBattleEnd;
            obj.stageType = message.stage_type;
            obj.players = message.player_data;
            obj.randSeed = message.randseed;
            obj.battleType = message.battle_type;
            obj.topDamage = message.top_damage;
            obj.teamId = message.team_id;
            obj.battlefieldId = message.battlefield_id;
            obj.lineupType = message.lineup_type;
            obj.demoBattle = message.demo_battle;
            // At most one cache is set, picked by stage type; for any other type both stay null.
            if (message.stage_type == StageType.STAGE_TYPE_INFINITE) {
                obj.infiniteCache = message.stage_battle_param.infinite;
            }
            else if (message.stage_type == StageType.WORLD_BOSS)
            {
                obj.worldBossCache = message.stage_battle_param.world_boss;
            }
            DorneLix.Test.TestBattleScene.Instance.OnStartBattle(obj);
            return obj;
        }
    }
}
