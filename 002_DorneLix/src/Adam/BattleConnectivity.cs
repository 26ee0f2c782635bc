/*
 * Tracks the network health of a battle: each player's connection state, an estimate of server
 * time, averaged server and host lag, and whether this client acts as host. Update runs only while
 * the battlefield is in battle. In multiplayer it ticks every player's disconnect timer, sends a
 * battle tick every battletickInterval seconds and records the fastest and slowest server
 * response. The Receive methods apply incoming server messages and refresh player states before
 * acting; requests that repeat the last issue sequence are ignored. Each frame it pauses or
 * resumes Time.timeScale from the connection flags and fires ConnectivityChanged when those flags
 * change.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam
{
    public class BattleConnectivity : MonoBehaviour
    {
        /// <summary>
        /// Shorthand for the battlefield singleton, which every player check and outgoing message
        /// reads through.
        /// </summary>
        static BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }

        /// <summary>
        /// Pairs a battle player with its last known connection state and a disconnect countdown
        /// measured in seconds.
        /// </summary>
        public class Player
        {
            public BattlePlayer battlePlayer;
            public proto.BattlePlayerConnectState.State connectionState;
            public bool isLocal;
            public float disconnectTimer;

            /// <summary>
            /// Reads battlefield.connectivity.disconnectTimeout, so the battlefield's connectivity
            /// must already be set before a Player is built; the timer starts full.
            /// </summary>
            public Player( BattlePlayer battlePlayer, proto.BattlePlayerConnectState.State connectionState, bool isLocal )
            {
                this.battlePlayer = battlePlayer;
                this.connectionState = connectionState;
                this.isLocal = isLocal;
                this.disconnectTimer = battlefield.connectivity.disconnectTimeout;
            }

            public bool droped { get { return connectionState == proto.BattlePlayerConnectState.State.DROP; } }
            public bool connected { get { return connectionState == proto.BattlePlayerConnectState.State.CONNECT; } }
            public bool disconnected { get { return connectionState == proto.BattlePlayerConnectState.State.DISCONNECT; } }
            public bool fullsync { get { return connectionState == proto.BattlePlayerConnectState.State.FULLSYNC; } }

            /// <summary>
            /// Unscaled time keeps the timer running while Pause holds timeScale at 0. Example with
            /// a timeout of 40: 10 s disconnected leaves 30, and 5 s in any other state brings it
            /// back to 35, capped at 40.
            /// </summary>
            public void Update()
            {
                if (disconnected)
                {
                    disconnectTimer = Mathf.Max( 0, disconnectTimer - Time.unscaledDeltaTime );
                }
                else
                {
                    disconnectTimer = Mathf.Min( battlefield.connectivity.disconnectTimeout
                        , disconnectTimer + Time.unscaledDeltaTime );
                }
            }
        }

        /// <summary>
        /// A class rather than a struct so the slot returned by Produce can be written in place
        /// through .val.
        /// </summary>
        class Lag { public float val; }


        /// network states
        float mSvrTimeBase;
        float mCliTimeBase;

        /// <summary>
        /// mLastResponseTimestamp stays 0 until the first server response; connectedToServer and
        /// Update both treat 0 as "no server yet".
        /// </summary>
        float mLastHeartbeatTimestamp;
        float mLastResponseTimestamp;

        /// <summary>
        /// mPaused lets Pause act only on a change; the other flags cache the last values reported
        /// through ConnectivityChanged.
        /// </summary>
        bool mPaused;
        bool mConnectedToServer;
        bool mAnyoneLostConnection;
        bool mMineLostConnection;
        bool mMineFullSync;

        /// <summary>
        /// Kept out of Unity serialization; the constructor sets the defaults, and the 0.25 / 1 /
        /// 40 values match BattleConfig's defaults.
        /// </summary>
        [System.NonSerialized] public float battletickInterval;
        [System.NonSerialized] public float responseThreashold;
        [System.NonSerialized] public float disconnectTimeout;

        internal List<Player> mPlayers;

        /// <summary>
        /// minSvrResponse starts at float.MaxValue so the first sample replaces it; maxSvrResponse
        /// starts at 0.
        /// </summary>
        [System.NonSerialized] public float minSvrResponse;
        [System.NonSerialized] public float maxSvrResponse;

        /// <summary>
        /// Each history holds the last 10 lag samples, averaged by Avg through svrLag and hostLag.
        /// </summary>
        CircularBuffer<Lag> mSvrLagHistory;
        CircularBuffer<Lag> mHostLagHistory;


        /// <summary>
        /// Sets defaults when the component is added; issueSequence is set later, in Awake.
        /// </summary>
        public BattleConnectivity()
        {
            mSvrLagHistory = new CircularBuffer<Lag>( 10 );
            mHostLagHistory = new CircularBuffer<Lag>( 10 );
            mConnectedToServer = true;
            mPlayers = new List<Player>();

            this.battletickInterval = 0.25f;
            this.responseThreashold = 1f;
            this.disconnectTimeout = 40;

            this.minSvrResponse = float.MaxValue;
        }

        /// <summary>        
        /// 是否主机: 单机模式/我是主机/demo[指导战斗]时都为true
        /// </summary>
        public bool isHost { get { return !multiplayer
                       || hostGuid == DorneLix.Network.NetworkManager.Instance.Guid || LockedStepTester.active; } }
        
		/// <summary>
		/// Written by ChangeHost and compared with the local network guid in isHost.
		/// </summary>
		public ulong hostGuid { get; set; }
        /// <summary>
        /// Recomputed by UpdateConnectionState as "more than one player not dropped"; when false,
        /// Update skips timers and heartbeats and connectedToServer returns true.
        /// </summary>
        public bool multiplayer { get; set; }

        /// <summary>
        /// 当前客户端领先时间
        /// </summary>
        public float cliTime { get { return Time.unscaledTime - mCliTimeBase; } }

        /// <summary>
        /// 目前不包含主机延迟且没考虑同步问题
        /// 如果大于某个值(responseThreashold)就认为与主机失联
        /// </summary>
        public float svrResponse { get { return Time.unscaledTime - mLastResponseTimestamp; } }

        /// <summary>
        /// Last accepted server issue sequence; starts at -1 (see Awake), so a request carrying the
        /// same sequence again is skipped.
        /// </summary>
        public int issueSequence { get; private set; }

        public List<Player> players { get { return mPlayers; } }

        /// <summary>
        /// The getter extrapolates from the last set value. Example: set to 100 at unscaled time 5,
        /// then read at unscaled time 7.5, it returns 102.5.
        /// </summary>
        public float svrTime
        {
            get { return mSvrTimeBase + cliTime; }
            set { mSvrTimeBase = value; mCliTimeBase = Time.unscaledTime; }
        }

        /// <summary>
        /// With responseThreashold 1, a response 0.8 s ago counts as connected and one 1.2 s ago
        /// does not.
        /// </summary>
        public bool connectedToServer
        {
            get
            {
                // 如果没有收到过服务器响应，表示没有连接服务器，可能为单机模式
                return !multiplayer || Mathf.Approximately( mLastResponseTimestamp, 0 ) || svrResponse <= responseThreashold;
            }
        }

        /// <summary>
        /// Any player in DISCONNECT or FULLSYNC counts as lost; dropped players are ignored.
        /// </summary>
        public bool anyoneLostConnection
        {
            get
            {
                for (int i = 0; i < mPlayers.Count; ++i)
                {
                    if (!mPlayers[i].droped && !mPlayers[i].connected)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Applies the same test only to the local player, and returns false when the local player
        /// is not in the list.
        /// </summary>
        public bool mineLostConnection
        {
            get
            {
                for (int i = 0; i < mPlayers.Count; ++i)
                {
                    if( mPlayers[i].battlePlayer == battlefield.player.mine )
                    {
                        return !mPlayers[i].droped && !mPlayers[i].connected;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Returns false when the local player is not in the list.
        /// </summary>
        public bool mineFullSync
        {
            get
            {
                for (int i = 0; i < mPlayers.Count; i++)
                {
                    if (mPlayers[i].battlePlayer == battlefield.player.mine) {
                        return mPlayers[i].fullsync;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Creates a child object with a reset transform and adds the component, which triggers
        /// Awake and its event subscription.
        /// </summary>
        public static BattleConnectivity Create( Transform parent )
        {
            var go = new GameObject( "battle_connectivity" );
            go.transform.parent = parent;
            go.transform.Reset();

            return go.AddComponent<BattleConnectivity>();
        }

        /// <summary>
        /// Destroys the object and clears the caller's reference; a null reference is left alone.
        /// </summary>
        public static void DestroyInstance( ref BattleConnectivity instance )
        {
            if (null != instance)
            {
                UnityEngine.Object.Destroy( instance.gameObject );
                instance = null;
            }
        }

        /// <summary>
        /// Nothing checks for duplicates; GetPlayer returns the first player whose guid matches.
        /// </summary>
        public void AddPlayer( Player player )
        {
            mPlayers.Add( player );
        }

        /// <summary>
        /// Linear search by battle player guid; returns null when no player matches.
        /// </summary>
        public Player GetPlayer( ulong guid )
        {
            for (int i = 0; i < mPlayers.Count; ++i)
            {
                if (mPlayers[i].battlePlayer.guid == guid)
                {
                    return mPlayers[i];
                }
            }
            return null;
        }

        /// <summary>
        /// A count mismatch is only logged, and states with unknown guids are logged and skipped.
        /// Only a real state change notifies the battle player (host only) or shows the drop notice
        /// for another player. Example: three players, two of them dropped, gives aliveCount 1, so
        /// multiplayer turns false.
        /// </summary>
        public void UpdateConnectionState( List<proto.BattlePlayerConnectState> states )
        {
            if (states.Count != mPlayers.Count)
            {
                Spy.Error( "states.Count({0}) != mPlayers.Count({1})", states.Count, mPlayers.Count );
            }

            for (int i = 0; i < states.Count; ++i)
            {
                var player = GetPlayer( states[i].guid );

                if (null == player)
                {
                    Spy.Error( "player({0}) is not found!", states[i].guid );
                }
                else if (player.connectionState != states[i].state)
                {
                    player.connectionState = states[i].state;

                    // isHost is evaluated with multiplayer as it stood before this update, because
                    // multiplayer is recomputed only at the end.
                    if( isHost ) {
                        player.battlePlayer.OnNetworkStateChanged();
                    }

                    if (player.connectionState == proto.BattlePlayerConnectState.State.DROP
                        && player.battlePlayer != battlefield.player.mine ) {
                          string str = DorneLix.Table.StringTable.getValue("D_ACTIVITY_TEAMTIPS31");
						DorneLix.UI.UIManager.Instance.Notice(string.Format(str, player.battlePlayer.playerName), null);
                    }
                }
            }

            var aliveCount = 0;
            for (int i = 0; i < mPlayers.Count; ++i)
            {
                if (!mPlayers[i].droped)
                {
                    ++aliveCount;
                }
            }
            multiplayer = aliveCount > 1;
            Spy.Info( "UpdateConnectionState" );
        }

        /// <summary>
        /// Marks "now" as the last server contact; svrResponse and connectedToServer measure from
        /// it.
        /// </summary>
        public void UpdateSvrResponse()
        {
            mLastResponseTimestamp = Time.unscaledTime;
        }

        /// <summary>
        /// Half the time since message.cli_t is stored as the one-way server lag. Example: sent at
        /// 10.0 and received at 10.3 gives 0.15. Ticks that arrive outside battle are ignored
        /// entirely.
        /// </summary>
        public void ReceiveBattleTick( proto.MSG_CSC_BattleTick message )
        {
            if (battlefield.inBattle)
            {
                this.svrLag = ( Time.realtimeSinceStartup - message.cli_t ) * 0.5f;
                this.hostLag = message.host_lag;
                this.UpdateSvrResponse();
            }
        }

        /// <summary>
        /// Only a new issue sequence is handled: it refreshes player states, builds a full sync
        /// from the battlefield, tags it with the same sequence and sends it.
        /// </summary>
        public void ReceiveFullSyncRequest( proto.MSG_SC_FullSyncRequest message )
        {
            if (issueSequence != message.issue_seq)
            {
                issueSequence = message.issue_seq;
                UpdateConnectionState( message.conn_state );

                var req = battlefield.FullSync();
                req.issue_seq = message.issue_seq;
                DorneLix.Network.NetworkManager.Instance.SendMessage( req, false );
            }
        }

        /// <summary>
        /// Unlike the request handlers, this has no sequence check; each full sync is applied and
        /// acknowledged with its own sequence.
        /// </summary>
        public void ReceiveFullSync( proto.MSG_CSC_FullSync message )
        {
            UpdateConnectionState( message.conn_state );
            battlefield.FullSync( message );

            var req = new proto.MSG_CS_FullSyncAck();
            req.issue_seq = message.issue_seq;
            req.battlefield_id = battlefield.battlefieldId;
            DorneLix.Network.NetworkManager.Instance.SendMessage( req, false );
        }

        /// <summary>
        /// Has no effect when the guid is unchanged. Otherwise every battle player and the scene
        /// widgets are told about the change, the widgets receiving the new isHost value.
        /// </summary>
        public void ChangeHost( ulong host_guid )
        {
			if( this.hostGuid != host_guid  )
			{
				this.hostGuid = host_guid;
                for( int i = 0; i < mPlayers.Count; ++i )
                {
                    mPlayers[i].battlePlayer.OnNetworkStateChanged();
                }
                SceneWidgets.SceneWidgetManager.Instance.HostChanged( isHost );
			}
        }

        /// <summary>
        /// Applies states before the host change, so the isHost value used inside ChangeHost
        /// already reflects the refreshed multiplayer flag.
        /// </summary>
        public void ReceiveChangeHost( proto.MSG_SC_ChangeHost message )
        {
            if (issueSequence != message.issue_seq)
            {
                issueSequence = message.issue_seq;
                UpdateConnectionState( message.conn_state );
                ChangeHost( message.host_guid );

                var req = new proto.MSG_CS_ChangeHostAck();
                req.issue_seq = message.issue_seq;
                req.battlefield_id = battlefield.battlefieldId;
                DorneLix.Network.NetworkManager.Instance.SendMessage( req, false );
            }
        }

        /// <summary>
        /// Carries the current averaged server lag and the send time, which the echoed tick returns
        /// as cli_t.
        /// </summary>
        void SendBattleTick()
        {
            var msg = new proto.MSG_CSC_BattleTick();
            msg.cli_t = Time.unscaledTime;
            msg.est_svr_lag = this.svrLag;
            msg.battlefield_id = battlefield.battlefieldId;
            DorneLix.Network.NetworkManager.Instance.SendMessage( msg, false );
        }

        /// <summary>
        /// Freezes or resumes all scaled time; connectivity timing uses unscaled time, so it keeps
        /// running while paused.
        /// </summary>
        public void Pause( bool pause )
        {
            if (mPaused != pause) {
                mPaused = pause;
                Time.timeScale = pause ? 0 : 1;
                Debug.Log( string.Format( "<color=orange>BattleConnectivity.pause:{0}</color>", mPaused ) );
            }
        }

        /// <summary>
        /// With -1, the first request carrying any other sequence is accepted.
        /// </summary>
        void Awake()
        {
            issueSequence = -1;
            GameEvent.Subscribe( eGameEvent.ProgressNetWorkSync, SyncSetProgress );
            
        }

        /// <summary>
        /// Pairs with the subscription in Awake so no handler is left on a destroyed component.
        /// </summary>
        void OnDestroy()
        {
            GameEvent.Unsubscribe( eGameEvent.ProgressNetWorkSync, SyncSetProgress );
        }

        /// <summary>
        /// Player timers, heartbeats and response stats run only in multiplayer, while the pause
        /// and event checks run for every battle.
        /// </summary>
        void Update()
        {
            if (battlefield.inBattle)
            {
                if (this.multiplayer)
                {
                    for (int i = 0; i < mPlayers.Count; ++i)
                    {
                        mPlayers[i].Update();
                    }

                    // sync self time
                    var realtime = Time.unscaledTime;
                    // Example with an interval of 0.25: a tick is sent when more than 0.25 s of
                    // unscaled time has passed since the last one.
                    if (realtime - mLastHeartbeatTimestamp > this.battletickInterval)
                    {
                        mLastHeartbeatTimestamp = realtime;

                        SendBattleTick();
                    }

                    // in case server response timestamp is not initialized
                    if (!Mathf.Approximately( mLastResponseTimestamp, 0 ))
                    {
                        // Tracks the extremes of time since the last response, sampled once per
                        // frame.
                        this.minSvrResponse = Mathf.Min( this.minSvrResponse, this.svrResponse );
                        this.maxSvrResponse = Mathf.Max( this.maxSvrResponse, this.svrResponse );
                    }
                }

                // allWaitSync pauses everyone when any player is lost; otherwise only the local
                // player's own connection matters.
                if (BattleSceneManager.Instance.battleConfig.allWaitSync) {
                    Pause( !connectedToServer || anyoneLostConnection );

                    if (mConnectedToServer != connectedToServer || mAnyoneLostConnection != anyoneLostConnection) {
                        mConnectedToServer = connectedToServer;
                        mAnyoneLostConnection = anyoneLostConnection;
                        // mMineFullSync is refreshed only when one of the other two flags changes,
                        // not on its own.
                        mMineFullSync = mineFullSync;
                        GameEvent.Fire( eGameEvent.ConnectivityChanged, mConnectedToServer, mAnyoneLostConnection, mMineFullSync );
                    }
                } else {
                    Pause( !connectedToServer || mineLostConnection );

                    if (mConnectedToServer != connectedToServer || mMineLostConnection != mineLostConnection) {
                        mConnectedToServer = connectedToServer;
                        mMineLostConnection = mineLostConnection;
                        mMineFullSync = mineFullSync;
                        GameEvent.Fire( eGameEvent.ConnectivityChanged, mConnectedToServer, mMineLostConnection, mMineFullSync );
                    }
                }
            }
        }

        /// <summary>
        /// Each write adds a sample to the history; each read returns the average of the samples
        /// held.
        /// </summary>
        public float svrLag
        {
            get { return Avg( mSvrLagHistory ); }
            set { mSvrLagHistory.Produce().val = value; }
        }

        public float hostLag
        {
            get { return Avg( mHostLagHistory ); }
            set { mHostLagHistory.Produce().val = value; }
        }

        /// <summary>
        /// Returns 0 for an empty buffer. Example: samples 0.1, 0.2 and 0.3 give 0.2.
        /// </summary>
        float Avg( CircularBuffer<Lag> cb )
        {
            if (cb.length == 0)
            {
                return 0;
            }

            var sum = 0f;
            for (int i = 0; i < cb.length; ++i)
            {
                sum += cb[i].val;
            }
            return sum / cb.length;
        }
        /// <summary>
        /// 同步所有玩家进度信息，方式1：通过net
        /// </summary>
        void SyncSetProgress(int e, params object[] p)
        {
            // Only multiplayer battles send progress. p[1] must be a boxed float for the unboxing
            // cast, and a message is sent only when exactly two arguments arrive.
            if (this.multiplayer)
            {
                var progress = (float)p[1];
                var mSync = p.Length == 2;
                if (mSync)
                {
                    var message = new proto.MSG_CSC_BattleLoadingProgress();
                    message.progress = progress;
                    message.battlefield_id = BattlefieldManager.Instance.battlefieldId;
                    DorneLix.Network.NetworkManager.Instance.SendMessage(message, false);
                }
                
            }
        }
    }
}
