using System;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using ProtoBuf;
using proto;
using DorneLix.UI;

namespace DorneLix.Network
{
    /// <summary>
    /// Holds the one Connection and the Dispatcher, runs the current NetState every frame and hands
    /// the received messages to their handlers.
    /// </summary>
    public sealed class NetworkManager : MonoBehaviour
    {
        public enum Status
        {
            BEGIN,
            START_LOGIN,
            INIT_TCP_DEVICE,
            CONNECTING,
            CONNECTED,
            CONNECT_ERROR,
            RECONNECT,
            WAITING,
            LOGIN_INITIAL,
            LOGIN,
            SELECT_PART,
            DISPATCH,
            AUTH_ERROR,
            GS_LOGIN_INITIAL,
            GS_LOGIN,
            CREATE_CHAR,
            ENTER_GAME_START,
            ENTER_GAME_FINISH,
        }

        /// <summary>
        /// A lost connection is taken up again without asking the player this many times in a row.
        /// </summary>
        const int MaxAutoReconnectTimes = 2;

        private static NetworkManager s_instance = null;
        public static NetworkManager Instance { get { return s_instance; } }

        public Connection connection = new Connection();
        public Dispatcher dispatcher;
        public NetState netState;
        public Status NetStatus;

        public Connection.Configuration ConnectConfig;
        public uint uin_;
        public ulong guid_;
        public ulong Guid { get { return guid_; } }
        public string SessionKey = string.Empty;

        public bool EnterGameFinish;
        public bool BeenKicked;

        public float heartBeatPacketInterval = 10f;
        public uint heartBeatServerTime;
        public DateTime lastRecvPacketTime;
        /// <summary>
        /// Seconds without any packet after which the server has dropped this client; 0 is never.
        /// </summary>
        public int kickTimeout;
        public int execute_per_frame = int.MaxValue;

        private int reconnect_times_;
        private bool auto_reconnect_;
        private volatile bool connection_lost_;

        void Awake()
        {
            s_instance = this;
            dispatcher = new Dispatcher();
            connection.OnError = OnConnectionError;
            connection.OnClose = OnConnectionError;
            lastRecvPacketTime = GameClock.now;
            netState = new BeginState();
        }

        void OnDestroy()
        {
            connection.Close();
            if (s_instance == this)
            {
                s_instance = null;
            }
        }

        void Update()
        {
            if (connection_lost_)
            {
                connection_lost_ = false;
                OnConnectionLost();
            }

            int executed = 0;
            while (connection.RecvQueueCount > 0 && executed < execute_per_frame)
            {
                ++executed;
                IExtensible message = connection.NextReceivedMessage();
                if (message == null)
                {
                    continue;
                }
                try
                {
                    dispatcher.Execute(message);
                }
                catch (Exception e)
                {
                    NetLog.LogError("message handler failed|command=" + MessageMapping.Query(message.GetType()) + "|" + e);
                }
            }

            if (kickTimeout > 0 && EnterGameFinish && connection.Connected &&
                (GameClock.now - lastRecvPacketTime).TotalSeconds > kickTimeout)
            {
                lastRecvPacketTime = GameClock.now;
                TimeOut();
            }

            // While the reconnect window waits for the player, the state stands still.
            if (netState != null && NetStatus != Status.WAITING)
            {
                ChangeState(netState.Update(Time.deltaTime));
            }
        }

        private void ChangeState(NetState state)
        {
            if (state != netState)
            {
                if (netState != null)
                {
                    netState.Destroy();
                }
                netState = state;
            }
        }

        /// <summary>
        /// Called on a socket thread; the frame loop takes it up.
        /// </summary>
        private void OnConnectionError()
        {
            connection_lost_ = true;
        }

        private void OnConnectionLost()
        {
            connection.Close();
            if (netState == null || !netState.HandleConnectionLost())
            {
                return;
            }
            if (EnterGameFinish && auto_reconnect_ == false && reconnect_times_ < MaxAutoReconnectTimes)
            {
                AddReconnectTimes(true);
                Reconnect();
                return;
            }
            UIManager.Instance.PopupReconnectWindow(false);
        }

        public void SendMessage<T>(T message, bool wait_replay = true) where T : IExtensible
        {
            // While the GS login of a reconnect is under way the player's actions are held back.
            if (Connection.CacheMessageGSLogin)
            {
                NetLog.LogWarning("message held back during gs login: " + MessageMapping.Query(message.GetType()));
                return;
            }
            if (wait_replay)
            {
                Connection.CacheMessage = message;
                Connection.CacheMessageWaitReplay = true;
            }
            connection.Send(message, wait_replay);
        }

        public void SetOnlogin(LoginPanel panel)
        {
            panel.OnLogin = BeginState.OnLogin;
        }

        /// <summary>
        /// Sends the server every purchase it has not confirmed yet: a cancelled one as a cancel, a
        /// paid one with its receipt. Each is dropped from the store when the server answers.
        /// </summary>
        public void CheckReceipt()
        {
            if (netState == null || !netState.IsGameServerState() || !EnterGameFinish)
            {
                return;
            }
            foreach (var pair in SDKManager.Instance.ordercpid_receipt_map)
            {
                if (pair.Value.isCancel)
                {
                    var cancel = new MSG_CS_DiamondStoreBuyCancel();
                    cancel.cp_order_id = pair.Key;
                    SendMessage(cancel, false);
                }
                else if (!string.IsNullOrEmpty(pair.Value.receipt))
                {
                    var buy = new MSG_CS_DiamondStoreBuy();
                    buy.id = pair.Value.receiptID;
                    buy.cp_order_id = pair.Key;
                    buy.recepit = pair.Value.receipt;
                    SendMessage(buy, false);
                }
            }
        }

        /// <summary>
        /// No reply in time: the connection is given up and the player is asked to reconnect.
        /// </summary>
        public void TimeOut()
        {
            connection.Close();
            UIManager.Instance.PopupReconnectWindow(false);
        }

        /// <summary>
        /// auto_reconnect is true for a reconnect started without asking the player.
        /// </summary>
        public void AddReconnectTimes(bool auto_reconnect)
        {
            ++reconnect_times_;
            auto_reconnect_ = auto_reconnect;
        }

        public void CleanReconnectTimes()
        {
            reconnect_times_ = 0;
            auto_reconnect_ = false;
        }

        /// <summary>
        /// Back to the game server when the game was entered, else the login starts again.
        /// </summary>
        public void Reconnect()
        {
            connection.Close();
            if (EnterGameFinish && ConnectConfig != null && ConnectConfig.ConnType == ConnectState.ConnectType.GAMESERVER)
            {
                ChangeState(new ConnectState(ConnectState.ConnectType.GAMESERVER, true, ConnectConfig.Address, ConnectConfig.Port, 1f, MaxAutoReconnectTimes, netState));
            }
            else
            {
                ChangeState(new BeginState());
                NetStatus = Status.START_LOGIN;
            }
        }

        /// <summary>
        /// The game server took the player back: the request that waited for its reply when the
        /// link broke is sent again.
        /// </summary>
        public void OnReconnectSuccess()
        {
            CleanReconnectTimes();
            if (Connection.CacheMessageWaitReplay && Connection.CacheMessage != null)
            {
                var message = Connection.CacheMessage;
                Connection.CacheMessageClear();
                SendMessage(message);
            }
        }

        public void ResetState()
        {
            connection.Close();
            ChangeState(new BeginState());
        }

        public void CleanUp()
        {
            connection.Close();
            connection.ClearAllMessage();
            Connection.CleanUp();
            EnterGameFinish = false;
            guid_ = 0;
            uin_ = 0;
            SessionKey = string.Empty;
            kickTimeout = 0;
            heartBeatServerTime = 0;
            CleanReconnectTimes();
            ChangeState(new BeginState());
        }

        /// <summary>
        /// Resolves a login domain to the address Connection opens; false when it has none.
        /// </summary>
        public static bool CheckDomainDns(string domain, out string ip)
        {
            ip = string.Empty;
            try
            {
                IPAddress[] addresses = Dns.GetHostAddresses(domain);
                foreach (IPAddress address in addresses)
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork || address.AddressFamily == AddressFamily.InterNetworkV6)
                    {
                        ip = address.ToString();
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                NetLog.LogWarning("dns failed " + domain + " " + e.Message);
            }
            return false;
        }
    }
}
