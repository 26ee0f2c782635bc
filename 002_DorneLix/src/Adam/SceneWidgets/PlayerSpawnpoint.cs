/*
 * Places heroes at this point when a scene is entered. It reacts only for the active scene root
 * and a matching battle type, rotates the formation, then places PvE or PvP heroes on formation
 * positions. If the local player was moved, the camera switches to the battle setup and the
 * joystick is disabled. Settings round-trip through a protobuf widget message.
 */
using UnityEngine;

using System.Collections.Generic;

using ProtoBuf;
using telrelor;


namespace DorneLix.Adam.SceneWidgets {
	[AddComponentMenu("Scene Widgets/SW PlayerSpawnpoint")]
	public class PlayerSpawnpoint : Widget {
		public proto.BattleType battleType;

		public int index;
		//   camera angle will be influenced by 'spawnpoint face to', when player enter scene, 
		//   however 'camera ANGLE' has nothing with 'spawnpoint face to'
		public float cameraAngle;

		public int areaId;

		/*PvpSeed position list*/
		public Formation formation;

		public float formationRotateAngle; //rotate about Y
		public bool useLocal;

		/* Just used for monster scene, when it is -1 the spawner will spawn all player, else only spawn the player matching the index */
		public int playerIndex = -1;

		void OnEnterScene(int e, object[] p)
		{
			if (rig.root != SceneWidgetManager.Instance.root) { return; }

			proto.BattleType currentBattleType = battlefield.battleType;

			if (battleType != currentBattleType) {
				Debug.LogWarning(string.Format("inconsistent battleType, expect:{0} but psp({1}) is {2}, stage:{3}, scene:{4}",
				                               currentBattleType,
				                               rig.id, battleType,
				                               BattleSceneManager.Instance.BattleStage().TBStage.id,
				                               rig.root.sceneId));
				return;
			}

			UpdateFormation();
			bool playerMoved = false;

			if (battleType == proto.BattleType.PveStage) {
				playerMoved = SpawnPve();
			} else {
				playerMoved = SpawnPvp();
			}

			// set active params for player is in scene, otherwise will be reset in other scenes
			if (playerMoved) {
				// p[0] carries the camera's initialize flag from the EnterScene event.
				bool initialize = (bool)p[0];
				SetActiveParams(initialize);

			// 强制禁用摇杆
			    DorneLix.Adam.XInput.InputSystem.enabled = false;
			}
		}
		public void SetActiveParams(bool initialize)
		{
			CameraSystem.ActiveParams @params = new CameraSystem.ActiveParams(BattlefieldManager.UpdateHeroForCameraSystem,
			                                                                  BattlefieldManager.Instance.player.mine.cameraAngle,
			                                                                  initialize);
			CameraManager.Instance.Use("battle", @params);
		}
		/// <summary>
		/// Only the point whose index equals the stage start point acts. With playerIndex &lt; 0,
		/// all players, or all local heroes when useLocal is set, fill formation slots in order,
		/// and any extras share the last slot. Example: 3 positions and 5 players give slots 0, 1,
		/// 2, 2, 2. With a specific index, only that player or hero goes to slot 0. It returns true
		/// only when the local player can have moved.
		/// </summary>
		private bool SpawnPve()
		{
			if (index != BattleSceneManager.Instance.GetStartPointID()) { return false; }

			List<BattlePlayer> players = battlefield.player.battlePlayers;
			float facing = transform.rotation.eulerAngles.y;
			Vector3[] positions = formation.Positions();
			if (playerIndex < 0)
			{
				if (useLocal) {
					BattlePlayer localBp = battlefield.player.mine;
					for (int i = 0; i < localBp.heros.Count; ++i) {
						SetLocalSpawnPositon(localBp.heros[i], facing, positions[Mathf.Clamp(i, 0, positions.Length - 1)]);
					}
				} else {
					for (int i = 0; i < players.Count; ++i) {
						SetSpawnPosition(players[i], facing, positions[Mathf.Clamp(i, 0, positions.Length-1)]);
					}
				}
			return true;
			}
			else if (playerIndex < players.Count)
			{
				if (useLocal) {
					BattlePlayer localBp = battlefield.player.mine;
					if (playerIndex < localBp.heros.Count) {
						Character hero = localBp.heros[playerIndex];
						SetLocalSpawnPositon(hero, facing, positions[0]);
					}
					return true;
				} else {
					BattlePlayer bp = players[playerIndex];
					// An already active hero means another spawnpoint has placed this player.
					if (((Component)bp.hero).gameObject.activeSelf) {
						throw new System.Exception(string.Format("heros of player {0} are already active, player spawn points are been setup incorrectly", playerIndex));
					}
					SetSpawnPosition(bp, facing, positions[0]);
					return bp == battlefield.player.mine;
				}
			}
			return false;
		}

		/// <summary>
		/// Here index is a camp. Players of that camp take consecutive slots, because posIndex
		/// advances only for matches, and the result is true if the local player is among them.
		/// </summary>
		private bool SpawnPvp()
		{
			PlayerPoint pointer = battlefield.player;
			float facing = transform.rotation.eulerAngles.y;
			Vector3[] positions = formation.Positions();
			bool playerMoved = false;
			for (int i = 0, posIndex = 0; i < pointer.battlePlayers.Count; ++i) {
				BattlePlayer bp = pointer.battlePlayers[i];
				if (bp.camp == index) {
					bp.cameraAngle = cameraAngle;
					bp.sceneArea = areaId;
					SetSpawnPosition(
						bp, facing,
						positions[Mathf.Clamp(posIndex++, 0, positions.Length - 1)]
					);
					playerMoved |= (bp == battlefield.player.mine);
				}
			}
			return playerMoved;
		}

		internal void UpdateFormation() {
			float facing = transform.rotation.eulerAngles.y;
			// The formation faces the spawnpoint's yaw plus the extra offset.
			formation.transform.rotation = Quaternion.Euler(0, facing + formationRotateAngle, 0);
		}
		private void SetSpawnPosition(BattlePlayer bp, float facing, Vector3 position)
		{
			bp.cameraAngle = cameraAngle;
			bp.hero.movement.WarpLocal(position, Quaternion.Euler(0, facing, 0));
			bp.hero.SetActive(true);
			bp.sceneArea = areaId;
		}
		/// <summary>
		/// Places one of the local player's heroes, but records the camera angle and area on the
		/// local player itself.
		/// </summary>
		private void SetLocalSpawnPositon(Character hero, float facing, Vector3 position)
		{
			BattlePlayer localBp = battlefield.player.mine;
			localBp.cameraAngle = cameraAngle;
			hero.movement.WarpLocal(position, Quaternion.Euler(0, facing, 0));
			hero.SetActive(true);
			localBp.sceneArea = areaId;
		}
		public override void Initialize()
		{
			base.Initialize();
			GameEvent.Subscribe(GameEvent.EnterScene, OnEnterScene);
		}
		void OnDespawned()
		{
			GameEvent.Unsubscribe(GameEvent.EnterScene, OnEnterScene);
		}
		protected override IExtensible SerializeData()
		{
			return new WidgetPlayerSpawnpoint {
				battle_type = (int)battleType,
				index = index,
				camera_angle = cameraAngle,
				area_id = areaId, 
				formation_rotate_angle = formationRotateAngle,
				player_index = playerIndex,
				formation = formation.Serialize(),
				use_local = useLocal,
			};
		}
		protected override void DeserializeData(IExtensible wps)
		{
			WidgetPlayerSpawnpoint d = (WidgetPlayerSpawnpoint)wps;
			battleType = (proto.BattleType)d.battle_type;
			index = d.index;
			cameraAngle = d.camera_angle;
			areaId = d.area_id;
			formationRotateAngle = d.formation_rotate_angle;
			playerIndex = d.player_index;
			// The formation is restored only when the message contains one.
			if (null != d.formation) { formation.Deserialize(d.formation); }
			useLocal = d.use_local;
		}
	}
}
