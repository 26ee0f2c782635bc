/*
 * Keeps the list of Player instances for an interactive scene: spawns them from a pool it creates,
 * adds and removes them as server lists arrive, and feeds them input and sync messages each tick.
 * OnSceneStart must run first, since it loads the scene config that sizes the pool and sets the
 * camera; OnSceneEnd tears the pool down. FindPlayer matches a player's fakeGuid. Animation start
 * and finish events reach only the local player.
 */
using UnityEngine;
using PathologicalGames;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using proto;
using table;
using DorneLix.Adam;
using DorneLix.Network;

namespace DorneLix.Interact
{
    public class PlayerManager : MonoBehaviour
    {
        public static PlayerManager Instance { get; private set; }
        public Player localPlayer { get; private set; }
        [NonSerialized]
        public SpawnPool playerPool;
        public Transform playerPrefab;
        public int playerPreloadAmount = 30;

        public List<Player> players
        {
            get { return mPlayers; }
        }

        /// <summary>
        /// Set by Switch, consumed by the next ApplyChanges, then reset to -1.
        /// </summary>
        private int mLocalSelectIndex = -1;
        private List<Player> mRobotPlayer = new List<Player>();
        private List<Player> mPlayers = new List<Player>();

        private InterActSceneManager manager { get { return InterActSceneManager.Instance; } }
        private SceneConfigRecord sceneConfig { get; set; }

        #region 
        /// <summary>
        /// Throws if a pool or players remain from an earlier scene. InitTable must precede
        /// InitSpawnPools and InitCamera, which read sceneConfig, and duplicates are rejected
        /// before any player spawns.
        /// </summary>
        public void OnSceneStart(List<InteractPlayer> playerDatas)
        {
            if (null != playerPool)
            {
                throw new Exception("null != playerPool");
            }
            if (mPlayers.Count > 0)
            {
                throw new Exception("mPlayers.Count > 0");
            }
            
            InitTable();
            GuidUnique(playerDatas);
            InitSpawnPools();
            
            for (int i = 0; i < playerDatas.Count; i++)
            {
                AddPlayer(playerDatas[i]);
            }
            InitCamera();

            GameEvent.Subscribe(GameEvent.SampleAnimFinished, AnimFinished);
            GameEvent.Subscribe(GameEvent.SampleAnimStart, AnimStart);
        }

        /// <summary>
        /// The local player is never removed. With refresh every other player is despawned and
        /// rebuilt; otherwise humans missing by guid go and robots become removal candidates. Each
        /// entry is matched by robot_guid: new ones spawn, the local player under refresh updates
        /// after a room-change switch, and others update and leave the candidates. Candidates left
        /// are removed: players [local, robot A, human B] with data [A] keep A and drop B.
        /// </summary>
        public void UpdatePlayers(List<InteractPlayer> playerDatas, bool refresh)
        {
            if (playerDatas == null)
            {
                return;
            }
            mRobotPlayer.Clear();
            for(int i = 0; i < mPlayers.Count; i++)
            {
                if(mPlayers[i].local)
                {
                    continue;
                }
                if(refresh)
                {
                    RemovePlayer(i);
                    // Step back so the player shifted into slot i is not skipped.
                    i--;
                }
                else if(mPlayers[i].isRobot)
                {
                    mRobotPlayer.Add(mPlayers[i]);
                }
                else if(!PlayerExistsInData(playerDatas, mPlayers[i].guid))
                {
                    RemovePlayer(i);
                    i--;
                }
            }
            for (int i = 0; i < playerDatas.Count; i++)
            {
                InteractPlayer data = playerDatas[i];
                Player player = FindPlayer(data.robot_guid);
                if(null == player)
                {
                    AddPlayer(data);
                }
                else if(player.local && refresh)
                {
                    InterActSceneManager.Instance.SwitchChangeRoom(() => player.UpdateData(data));
                }
                else
                {
                    player.UpdateData(data);
                    if(player.isRobot && mRobotPlayer.Contains(player))
                    {
                        mRobotPlayer.Remove(player);
                    }
                }
            }
            for(int i = 0; i < mRobotPlayer.Count; i++)
            {
                RemovePlayerByGuid(mRobotPlayer[i].fakeGuid);
            }
        }

        public void UpdateLocalPlayer(int id)
        {
            localPlayer.UpdateShowHero(id);
        }


        public void OnSceneEnd()
        {
            playerPool.DespawnAll();
            Destroy(playerPool.gameObject);
            localPlayer = null;
            mPlayers.Clear();

            GameEvent.Unsubscribe(GameEvent.SampleAnimFinished, AnimFinished);
            GameEvent.Unsubscribe(GameEvent.SampleAnimStart, AnimStart);
        }

        /// <summary>
        /// localPlayer must be set here.
        /// </summary>
        public void Switch(int index)
        {
            mLocalSelectIndex = index;
            if(localPlayer.infomation != null)
            {
                localPlayer.infomation.Hide();
            }
        }

        void Awake()
        {
            Instance = this;
        }

        /// <summary>
        /// p[0] holds the AnimationState.
        /// </summary>
        public void AnimFinished(int e, object[] p)
        {
            if(localPlayer == null)
            {
                return;
            }
            AnimationState currentState = (AnimationState)p[0];


            localPlayer.AnimFinished(currentState);
        }

        public void AnimStart(int e, object[] p)
        {
            if (localPlayer == null)
            {
                return;
            }

            AnimationState currentState = (AnimationState)p[0];
            localPlayer.AnimStart(currentState);
        }
        #endregion

        #region

		/// <summary>
		/// Compares each non-robot entry with every earlier one and throws on a repeated guid;
		/// robot entries are skipped.
		/// </summary>
		private void GuidUnique( List<InteractPlayer> playerDatas )
		{
			for( int i = 1; i < playerDatas.Count; i++ )
			{
				if( playerDatas[i].is_robot )
				{
					continue;
				}
				for( int j = 0; j < i; j++ )
				{
					if( playerDatas[j].is_robot )
					{
						continue;
					}
					if( playerDatas[i].guid == playerDatas[j].guid )
					{
						throw new Exception( "players are not unique" );
					}
				}
			}
		}

		/// <summary>
		/// With no adapter, sceneConfig keeps its earlier value.
		/// </summary>
		private void InitTable()
		{
            InteractAdapter adapter = InterActSceneManager.Instance.currentAdapter;
            if (adapter != null)
            {
                sceneConfig = TableManager.Instance.interact_scene_config.GetRecord((int)adapter.GetInteractType());
                if (null == sceneConfig)
                {
                    throw new Exception("Playmanager : sceneConfig is not exist ");
                }
            }
		}

		/// <summary>
		/// Preloads max_player_count instances of playerPrefab in a pool on a child object.
		/// </summary>
		private void InitSpawnPools()
		{
            GameObject gameObj = new GameObject("Interact.Players", new Type[] { typeof(SpawnPool) });
			gameObj.transform.parent = this.transform;
			gameObj.transform.Reset();

            playerPool = gameObj.GetComponent<SpawnPool>();
            PrefabPool prefabPool = new PrefabPool(playerPrefab, playerPrefab.name);
            prefabPool.preloadAmount = sceneConfig.max_player_count;
			playerPool.CreatePrefabPool( prefabPool );
		}

		public Player FindPlayer( ulong guid )
		{
			for( int i = 0; i < mPlayers.Count; i++ )
			{
                if(mPlayers[i].fakeGuid == guid)
                {
                    return mPlayers[i];
                }
			}
			return null;
		}

		/// <summary>
		/// The player's list position becomes its playerIndex, with a random spawn position.
		/// </summary>
		private void AddPlayer( InteractPlayer data )
		{
            Transform trans = playerPool.Spawn(playerPrefab, this.transform);
		    Player player = trans.GetComponent<Player>();
            mPlayers.Add(player);

            int index = mPlayers.IndexOf(player);
            player.Init(data, InterActSceneManager.Instance.randomBornPosition, index);
            
            if (player.local)
            {
                localPlayer = player;
            }
		}

		/// <summary>
		/// Out-of-range indices are ignored; removing the local player also clears localPlayer.
		/// </summary>
		private void RemovePlayer( int index )
		{
			if( index < 0 || index >= mPlayers.Count )
			{
				return;
			}

			Player player = mPlayers[ index ];
			if( player.local )
			{
				localPlayer = null;
			}
			mPlayers.RemoveAt( index );
			playerPool.DespawnToPool( player.transform );
		}

        private void RemovePlayerByGuid(ulong guid)
        {
            for(int i = 0; i < mPlayers.Count; i++)
            {
                if(mPlayers[i].fakeGuid == guid)
                {
                    RemovePlayer(i);
                    break;
				}
			}
        }

        private bool PlayerExistsInData(List<InteractPlayer> datas, ulong guid)
        {
            for(int i = 0; i < datas.Count; i++)
            {
                if(datas[i].guid == guid)
                {
                    return true;
                }
			}
            return false;
        }

		private void InitCamera()
		{
            Adam.CameraSystem.ActiveParams cameraParams = new Adam.CameraSystem.ActiveParams(UpdatePlayerForCameraSystem, sceneConfig.camera_angle, true);
            CameraManager.Instance.Use("battle", cameraParams);
		}

		/// <summary>
		/// Before a local player exists, hero is left unchanged; the target is always null.
		/// </summary>
		private void UpdatePlayerForCameraSystem( ref Transform hero , ref Transform heroTarget )
		{
            if (null != localPlayer)
			{
				hero = localPlayer.body;
			}
			heroTarget = null;
		}

		/// <summary>
		/// Rebinds a lost localPlayer, runs its input with the pending selection, then drains the
		/// queue, applying each message to the matching player and dropping unknown ones. The
		/// selection is reset so it acts for one tick only.
		/// </summary>
		public void ApplyChanges( Queue<MSG_CSC_SyncPlayer> datas )
		{
			if( null == localPlayer )
			{
                localPlayer = FindPlayer(NetworkManager.Instance.Guid);
                Debug.LogError("Error : localPlayer Missing! rebind localplayer.");
            }

            if (null != localPlayer)
			{
                localPlayer.LocalChange(mLocalSelectIndex);
			}

			while (datas.Count > 0)
			{
				MSG_CSC_SyncPlayer data = datas.Dequeue();
				Player player = FindPlayer( data.guid );
				if (null != player)
				{
					player.Apply( data );
				}
			}
			if( mLocalSelectIndex >= 0 )
			{
				mLocalSelectIndex = -1;
			}
		}

		/// <summary>
		/// Only masters send sync messages.
		/// </summary>
		public void SyncChanges()
		{
            for (int i = 0; i < mPlayers.Count; i++)
            {
                Player player = mPlayers[i];
                player.SyncUpdate();
            }
		}
        #endregion
    }
}
