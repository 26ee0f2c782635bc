/*
 * Starts and finishes the scripted 3v3 guide battle through static calls. Play builds a battle
 * config with one connected host player on the UP camp, holding a single hero at level 1, and
 * hands it to the battle scene manager. End sends a forced guide finish message through the
 * network manager. EndBack returns to the main screen with a result whose stage type is the 3v3
 * guide. The methods share only the static ids and do not call each other.
 */
using UnityEngine;


using System.Collections.Generic;

using DorneLix.Network;



namespace DorneLix.Adam {
	public class Init3v3Guide {

		private static int demo3v3BattleScene = 301;

		private static int mainHeroId = 56 ;

		public static void Play()
		{
			// Revive is off and guide3v3Battle is set, which Opening reads to skip its fade. The
			// players list is replaced, so it holds only this player.
			BattleConfig battleConfig = new BattleConfig() ;
			battleConfig.firstSpawnpointID = 0 ;
			battleConfig.canRevive = false ;
			battleConfig.sceneData.Add(new proto.BattleSceneData(){id=demo3v3BattleScene}) ;

			proto.BattlePlayerData playerData = new proto.BattlePlayerData() ;
			playerData.guid = NetworkManager.Instance.Guid;
			playerData.is_host = true ;
			playerData.conn_state = proto.BattlePlayerConnectState.State.CONNECTED ;
			proto.BattleHeroInfo heroInfo = new proto.BattleHeroInfo() ;
			heroInfo.monster_id = mainHeroId ;
			playerData.heros.Add(heroInfo) ;
			playerData.player_level = 1 ;
			playerData.camp = proto.BattleCamp.UP;
			battleConfig.players = new List<proto.BattlePlayerData>();
			battleConfig.players.Add(playerData);
			battleConfig.guide3v3Battle = true ;
			battleConfig.battleGameplay = "3v3" ;
			battleConfig.battleType = proto.BattleType.PVP;
			battleConfig.stageType = proto.StageType.Guide3V3 ;
			BattleSceneManager.Instance.GoToBattle(battleConfig) ;
		}

		public static void End()
		{
			proto.MSG_CS_ForceGuideFinish finish = new proto.MSG_CS_ForceGuideFinish ();
			finish.guide_point = 11 ;
			NetworkManager.Instance.SendMessage (finish, true);
		}

		public static void EndBack()
		{
			proto.StageBattleParam param = new proto.StageBattleParam();
			param.stage_type = proto.StageType.Guide3V3 ;
			proto.StageResultData resultData = new proto.StageResultData();
			resultData.stage_battle_param = param ;
			StageManager.Instance.BackToMain(resultData);
		}
	}
}
