/*
 * Connects the game to an external locked-step server over Lidgren and routes the server's
 * traffic. ConnectToLockedStepServer starts a coroutine that drops any old client, opens a new one
 * and waits for the server to answer, while Update pumps incoming messages each frame and
 * dispatches them by type. When the transport reports Connected, StartGame sends a hello with
 * player count, network id and user name. The server's type 1 reply sets the connected flag, and
 * type 3 messages carry input that is handed to the active NetSource. Init switches input routing
 * to the network only while active is set.
 */
using UnityEngine;
using System.Collections;
using Lidgren.Network;
using System;
using DorneLix.Adam.XInput;

namespace DorneLix.Adam
{
    public class LockedStepTester : MonoBehaviour
    {
        public bool activated;
        public string serverHost = "127.0.0.1";
        public int serverPort = 60000;

        public static LockedStepTester Instance;
        /// <summary>
        /// Reads false, and ignores writes, while no instance has run Awake.
        /// </summary>
        public static bool active { get { return null != Instance && Instance.activated; } set { if (null != Instance) { Instance.activated = value; } } }

        public NetClient netClient { get { return mClient; } }

        /// <summary>
        /// Replaced on each connect attempt; the coroutine compares it with its own captured
        /// reference to notice the replacement.
        /// </summary>
        private NetClient mClient;
        private bool mConnected;
        /// <summary>
        /// Set when the transport reports a status past Connected, which ends the connect wait
        /// without success.
        /// </summary>
        private bool mConnectFailed;

        public void Init(ref SinkType sinkType, ref SourceType sourceType)
        {
            if(active)
            {
                // Adds the Net sink to the sinks already selected, but replaces the source so
                // input comes only from the network.
                sinkType |= SinkType.Net;
                sourceType = SourceType.Net;
            }
        }

        public Coroutine ConnectToLockedStepServer()
        {
            return StartCoroutine(ConnectingToLockedStepServer());
        }

        public void Disconnect()
        {
            if (null != mClient)
            {
                mClient.Shutdown("Disconnected");
                mClient = null;
            }
            mConnected = false;
        }

        void Awake()
        {
            Instance = this;
            // A saved PlayerPrefs value overrides the host set in the inspector.
            serverHost = PlayerPrefs.GetString("LockedStepServerHost", serverHost);
        }
        void Update()
        {
            if (null == mClient)
                return;
            NetIncomingMessage message;
            // Drains every queued message each frame. Each message is recycled after handling, and
            // an exception from one message is logged without stopping the loop.
            while ((message = mClient.ReadMessage()) != null)
            {
                try
                {
                    switch (message.MessageType)
                    {
                        case NetIncomingMessageType.VerboseDebugMessage:
                        case NetIncomingMessageType.DebugMessage:
                        case NetIncomingMessageType.WarningMessage:
                        case NetIncomingMessageType.ErrorMessage:
                            HandleDebugMessage(message);
                            break;
                        case NetIncomingMessageType.StatusChanged:
                            HandleStatusChanged(message);
                            break;
                        case NetIncomingMessageType.Data:
                            HandleData(message);
                            break;
                        default:
                            Debug.LogWarning(string.Format("Unhandled message type:{0}, bytes:{1}", message.MessageType, message.LengthBytes));
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Debug.LogException(ex);
                }

                mClient.Recycle(message);
            }
        }

        void HandleDebugMessage(NetIncomingMessage message)
        {
            switch (message.MessageType)
            {
                case NetIncomingMessageType.VerboseDebugMessage:
                    Debug.Log(message.ReadString());
                    break;
                case NetIncomingMessageType.ErrorMessage:
                    Debug.LogError(message.ReadString());
                    break;
                case NetIncomingMessageType.WarningMessage:
                    Debug.LogWarning(message.ReadString());
                    break;
                case NetIncomingMessageType.DebugMessage:
                    Debug.Log(message.ReadString());
                    break;
            }
        }

        void HandleStatusChanged(NetIncomingMessage message)
        {
            // Status messages carry the status byte followed by a reason string, and both must be
            // read in this order.
            NetConnectionStatus status = (NetConnectionStatus)message.ReadByte();

            if (status == NetConnectionStatus.Connected)
            {
                StartGame();
            }
            else if (status > NetConnectionStatus.Connected)
            {
                mConnected = false;
                mConnectFailed = true;
            }

            string strStatus = message.ReadString();
            Debug.Log(string.Format("connection({0}) status changed: {1}:{2}", message.SenderEndPoint, status, strStatus));
        }

        void HandleData(NetIncomingMessage message)
        {
            // The first int32 of every data message is its type: 1 is the server's reply to
            // StartGame and 3 carries input; other values are ignored.
            int mt = message.ReadInt32();
            switch (mt)
            {
                case 1:
                    HandleConnected();
                    break;
                case 3:
                    HandleInputData(message);
                    break;
            }
        }

        IEnumerator ConnectingToLockedStepServer()
        {
            // Shutting down the previous client first means a second call restarts the connection
            // instead of running two clients.
            Disconnect();
            mConnectFailed = false;
            var config = new NetPeerConfiguration("locked-step tester")
            {
                DefaultOutgoingMessageCapacity = 4096,
            };
            mClient = new NetClient(config);
            NetClient client = mClient;
            mClient.Start();
            mClient.Connect(serverHost, serverPort);
            // Checks once per frame. The flag is set by HandleConnected during Update's message
            // pump. Stops waiting if the connection drops or this client is replaced or shut down.
            while(!mConnected && !mConnectFailed && mClient == client)
            {
                yield return null;
            }
        }

        void StartGame()
        {
            NetOutgoingMessage message = mClient.CreateMessage();
            // Type 0 hello. The field order must match what the server reads: type, player count,
            // network id, user name.
            message.Write(0);
            message.Write(BattlefieldManager.Instance.player.battlePlayers.Count);
            message.Write(DorneLix.Network.NetworkManager.Instance.Guid);
            message.Write(UserManager.Instance.DynamicInfo.name);
            mClient.SendMessage(message, NetDeliveryMethod.ReliableOrdered);
        }

        void HandleConnected()
        {
            mConnected = true;
            Debug.Log("<color=yellow>Locked-Step Server Connected</color>");
        }

        void HandleInputData(NetIncomingMessage message)
        {
            ISource src = InputSystem.Instance.inputProvider.source;
            // Input that arrives while the current source is not a NetSource is dropped.
            if (src is NetSource)
            {
                NetSource net = src as NetSource;
                net.ReceiveInputData(message);
            }
        }

    }

}
