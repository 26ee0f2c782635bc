/*
 * Wraps one asynchronous TCP connection that turns outgoing protobuf messages into encoded packets
 * and incoming bytes back into messages. Open replaces any old socket with a new one and starts
 * connecting. On success ConnectCallback starts a receive loop that appends bytes to
 * channel_buffer_, and ExtractMessages decodes whole packets into recv_queue_. The game code polls
 * NextReceivedMessage, which hands out one message at a time, applies server timestamps and
 * dismisses the network wait circle when a reply's sequence number matches a sent packet. Send
 * encodes and queues packets, and SendCallback chains each BeginSend to the next until the queue
 * is empty, so a session writes one packet at a time.
 */
using UnityEngine;
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using ProtoBuf;

namespace DorneLix.Network
{
    public sealed class Connection
    {
        /// <summary>
        /// Pairs a socket with its closed flag and send state, so callbacks still pending on an old
        /// socket can tell it was closed on purpose and stay silent.
        /// </summary>
        private class SocketSession
        {
            public SocketSession(Socket socket)
            {
                this.socket = socket;
                closed = false;
                sendAsyncState = new SendAsyncState(this);
            }

            public Socket socket;
            /// <summary>
            /// Close sets this before shutting the socket down, and each callback's catch checks it
            /// to drop the exceptions that shutdown causes.
            /// </summary>
            public bool closed;
            public SendAsyncState sendAsyncState;
        }

        /// <summary>
        /// Holds fixed connection settings. Both buffer sizes default to 1048576 bytes (1 MiB), and
        /// ReceiveBufferSize also sets the size of the array each receive fills.
        /// </summary>
        public sealed class Configuration
        {
            public Configuration(string address,
                                 int port,
                                 ConnectState.ConnectType type,
                                 int send_buffer_size = 1048576,
                                 int recv_buffer_size = 1048576)
            {
                Address = address;
                Port = port;
                ConnType = type;
                SendBufferSize = send_buffer_size;
                ReceiveBufferSize = recv_buffer_size;
            }

            public string Address { get; private set; }

            public int Port { get; private set; }

            public ConnectState.ConnectType ConnType { get; private set; }

            public int SendBufferSize { get; private set; }

            public int ReceiveBufferSize { get; private set; }
        }

        public delegate void OnConnectReport(bool success);       
        public delegate void CallbackD();
        public delegate void StatCallbackD(uint id, int size);

        public Connection()
        {

        }

        /// <summary>
        /// These static fields are shared by every Connection. When a reply is matched,
        /// NextReceivedMessage clears the cached message and its wait flag.
        /// </summary>
        public static bool CacheMessageWaitReplay = false;
        public static IExtensible CacheMessage = null;
        public static bool CacheMessageGSLogin = false;

        public static void CacheMessageClear()
        {
            CacheMessage = null;
            CacheMessageWaitReplay = false;
        }

        /// <summary>
        /// Also resets the GS login flag, which NextReceivedMessage otherwise clears only when
        /// MSG_SC_EnterGameFinish arrives.
        /// </summary>
        public static void CleanUp()
        {
            CacheMessageClear();            
            CacheMessageGSLogin = false;
        }

        /// <summary>
        /// Reports false when no session exists, for example after Close.
        /// </summary>
        public bool Connected { get { return socket_session_ != null ? socket_session_.socket.Connected : false; } }

        /// <summary>
        /// Each read of this getter uses up a number from the static counter. Values run from 1 to
        /// 65533: after 65533 the counter reaches 65534 and is reset to 1. It is never 0, so a Seq
        /// of 0 can mean that no reply is awaited. The getter takes no lock itself, and Send reads
        /// it under send_queue_lock_.
        /// </summary>
        public ushort NextSeq
        {
            get
            {               
                global_seq_++;
                if (global_seq_ >= 65534)
                {
                    global_seq_ = 1;
                }
                return global_seq_;
            }
        }

        public int RecvQueueCount { get { return recv_queue_.Count; } }

        /// <summary>
        /// The session is marked closed before Shutdown, so pending receive and send callbacks that
        /// fail because of this close do not report errors. Exceptions are logged, not rethrown.
        /// </summary>
        public void Close()
        {
            try
            {
                if (socket_session_ != null)
                {
                    socket_session_.closed = true;
                    socket_session_.socket.Shutdown(SocketShutdown.Both);
                    socket_session_.socket.Close();
                    socket_session_ = null;
                }               
            }
            catch (Exception e)
            {
                NetLog.Log("connection close exception:" + e.ToString());
            }        
        }

        /// <summary>
        /// The address must be an IP literal, because IPAddress.Parse does no name lookup. Any
        /// failure before the connect is queued calls connect_report(false) at once, on the
        /// caller's thread. Otherwise ConnectCallback reports the result later from the socket's
        /// callback.
        /// </summary>
        public void Open(Configuration configuration, OnConnectReport connect_report)
        {
            try
            {
                Close();

                Setup(configuration);

                var remote_end_point = new IPEndPoint(IPAddress.Parse(configuration_.Address), configuration_.Port);

                Debug.Log("connect to " + configuration_.Address + " : " + configuration_.Port);

                // The state carries this exact session, so the callback works with the socket it
                // started even if Open runs again meanwhile.
                IAsyncResult iarConnect = socket_session_.socket.BeginConnect(remote_end_point, ConnectCallback, new ConnectAsyncState(socket_session_, connect_report));
                if (iarConnect == null)
                {
                    throw new System.Exception("begin connect failed null result");
                }
            }
            catch (Exception e)
            {
                connect_report(false);
                NetLog.LogWarning("connection open exception:" + e.ToString());
            }
        }

        /// <summary>
        /// The count is first read without the lock so that an empty queue costs nothing, and the
        /// clear itself is done under the lock the receive thread uses.
        /// </summary>
        public void ClearAllMessage()
        {
            if (recv_queue_.Count > 0)
            {
                lock (recv_queue_lock_)
                {
                    recv_queue_.Clear();
                }
            }
        }
        /// <summary>
        /// Returns at most one message per call. It returns null when the queue is empty or when
        /// the message is filtered out, so callers loop until null only if they accept dropped
        /// messages being skipped.
        /// </summary>
        public IExtensible NextReceivedMessage()
        {
            if (recv_queue_.Count > 0)
            {
                PacketInfo message_info = null;

                lock (recv_queue_lock_)
                {
                    if (recv_queue_.Count > 0)
                    {
                        message_info = recv_queue_.Dequeue();
                    }

                    // ExtractMessages stores the latest header timestamps on the receive thread.
                    // Here they are passed on and reset to 0, so each one is applied only once, on
                    // the thread that polls.
                    if (heartbeat_server_timestamp_ > 0)
                    {
                        NetworkManager.Instance.heartBeatServerTime = heartbeat_server_timestamp_;
                        heartbeat_server_timestamp_ = 0;
                    }

                    if (server_timestamp_ > 0)
                    {
                        GameClock.UpdateUtcTimestamp(server_timestamp_);
                        server_timestamp_ = 0;
                    }
                }

                // The receive time is recorded before filtering, so even dropped packets count as
                // traffic.
                NetworkManager.Instance.lastRecvPacketTime = GameClock.now;

                ushort cmd = (ushort)MessageMapping.Query(message_info.Packet.GetType());                
                // Kick messages skip the filter and are always delivered. Any other message is
                // dropped when there is no netState or when the netState filters its command. A
                // dropped packet returns here, before the wait_dict_ check.
                if (cmd != (int)MessageID.MSG_SC_Kick)
                {
                    if (NetworkManager.Instance.netState == null || 
                        NetworkManager.Instance.netState.FilterMessage((int)cmd))
                    {
                        return null;
                    }
                }

                bool replied;
                lock (wait_dict_)
                {
                    // Remove returns true only when a packet sent with this Seq was awaiting a
                    // reply. Pushes with Seq 0 never match, because PostAsyncSend records only Seq
                    // values above 0.
                    replied = wait_dict_.Remove(message_info.Seq);
                }
                if(replied)
                {
                    CacheMessageClear();
                    NetworkManager.Instance.CleanReconnectTimes();
                    HideWaitCircle(true);
                }

                switch(cmd)
                {
                    // 登陆GS成功，清除标记
                    case (int)MessageID.MSG_SC_EnterGameFinish:
                        {
                            CacheMessageGSLogin = false;
                            break;
                        }
                }

                return message_info.Packet;
            }
            return null;
        }


        /// <summary>
        /// true hides the network loading mask and false shows it.
        /// </summary>
        public void HideWaitCircle(bool hide)
        {
            if (hide)
            {
                DorneLix.UI.UIManager.Instance.HideCircleLoading(DorneLix.UI.CirclePanel.MaskType.kNetWork);
            }
            else
            {
                DorneLix.UI.UIManager.Instance.ShowCircleLoading(DorneLix.UI.CirclePanel.MaskType.kNetWork);
            }
        }

        /// <summary>
        /// With no network reachability nothing is queued. A send that expects a reply then calls
        /// TimeOut at once instead of waiting. Otherwise, a send that expects a reply shows the
        /// wait circle until NextReceivedMessage matches the reply's Seq.
        /// </summary>
        public void Send(IExtensible message, bool wait_replay = true)
        {
            if (Application.internetReachability == NetworkReachability.NotReachable) 
            {
                Debug.LogWarning("no network");
                if (wait_replay)
                {
                    NetworkManager.Instance.TimeOut();
                }                
            }
            else
            {
                if (wait_replay)
                {
                    HideWaitCircle(false);
                }

                try
                {
                    lock (send_queue_lock_)
                    {
                        // A null message is a keep-alive: its command is 0, it is not encoded, and
                        // it is sent as zero bytes.
                        var type = message != null ? message.GetType() : null;
                        ushort cmd = message != null ? (ushort)MessageMapping.Query(type) : (ushort)0;
                        EncryptType encrypt = LoginManager.Instance.GetEncryptType(cmd);
                        var packet_info = new PacketInfo();
                        // Only packets that expect a reply use up a sequence number. Others carry
                        // 0, so no reply is expected for them.
                        packet_info.Seq = wait_replay ? NextSeq : (ushort)0;
                        packet_info.KeepAlive = message == null;                        
                        byte[] shareKey = LoginManager.Instance.GetEncryptShareKey(cmd);
                        // When there is no share key for this command, the encryption type is
                        // forced to Fixed.
                        if (null == shareKey)
                        {
                            encrypt = EncryptType.Fixed;
                        }
                        packet_info.PacketBytes = packet_info.KeepAlive ? null : codec_.Encode(message, packet_info.Seq, encrypt,shareKey);
                        send_queue_.Enqueue(packet_info);

                        if (!packet_info.KeepAlive)
                        {                            
                            // High-frequency battle, sync, chat, heartbeat and status messages are
                            // left out of the send log.
                            if (cmd != (int)MessageID.MSG_CSC_SyncReviveState &&
                               cmd != (int)MessageID.MSG_CSC_SyncBattleObjects &&
                               cmd != (int)MessageID.MSG_CSC_BattleTick &&
                               cmd != (int)MessageID.MSG_CSC_BattleLoadingProgress &&
                               cmd != (int)MessageID.MSG_CS_ChatCacheList &&
                               cmd != (int)MessageID.MSG_CSC_HeartBeat &&
                               cmd != (int)MessageID.MSG_CS_UploadStatus &&
                               cmd != (int)MessageID.MSG_CSC_SyncPlayer)
                            {
                                NetLog.Log("send message: " + (ushort)MessageMapping.Query(type));
                            }
                        }

                        // A send is started only when the session is idle. Otherwise the
                        // SendCallback chain sends this packet later. This check runs under the
                        // same lock that SendCallback uses to clear sending, so a packet cannot be
                        // queued just as the chain stops. After Close, socket_session_ is null,
                        // and the resulting exception goes to ErrorReport, which then only logs
                        // the message.
                        if (!socket_session_.sendAsyncState.sending)
                        {
                            PostAsyncSend(true, socket_session_);
                        }
                    }
                }
                catch (Exception e)
                {
                    ErrorReport(e, "connection send exception");
                }
            }            
        }

        /// <summary>
        /// An address containing ':' is taken as IPv6, any other as IPv4. The queues and channel
        /// buffer are cleared so bytes or packets from an earlier connection cannot mix with the
        /// new one.
        /// </summary>
        private void Setup(Configuration configuration)
        {
            configuration_ = configuration;

            Socket so = null;
            Debug.LogWarning("socket address " + configuration_.Address);
            if (configuration_.Address.Contains(":"))
            {
                so = new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp);
            }
            else
            {
                so = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            }

            so.SendBufferSize = configuration.SendBufferSize;
            so.ReceiveBufferSize = configuration.ReceiveBufferSize;
            // NoDelay turns off Nagle batching so small packets go out at once. A linger of (true,
            // 0) makes Close reset the connection and discard unsent data instead of waiting.
            so.NoDelay = true;
            so.LingerState = new LingerOption(true, 0);
            socket_session_ = new SocketSession(so);

            send_queue_.Clear();
            recv_queue_.Clear();
            channel_buffer_.Clear();

            NetLog.Log("connection setup");
        }

        private class ConnectAsyncState
        {
            public ConnectAsyncState(SocketSession socketSession, OnConnectReport report)
            {
                this.socketSession = socketSession;
                this.report = report;
            }

            public SocketSession socketSession;
            public OnConnectReport report;
        }

        /// <summary>
        /// length is the byte count handed to BeginSend, and SendCallback compares it with what
        /// EndSend reports. sending is true while a send chain is active for the session.
        /// </summary>
        private class SendAsyncState
        {
            public SendAsyncState(SocketSession socketSession)
            {
                this.socketSession = socketSession;
                this.length = 0;
                this.sending = false;
            }

            public SocketSession socketSession;
            public int length;
            public bool sending;
        }
        /// <summary>
        /// A single buffer is created per connect and reused by every BeginReceive on that session.
        /// </summary>
        private class RecvAsyncState
        {
            public RecvAsyncState(SocketSession socketSession, int recvBufSize)
            {
                this.socketSession = socketSession;
                recvBuf = new byte[recvBufSize];
            }

            public SocketSession socketSession;            
            public byte[] recvBuf;          
        }

        /// <summary>
        /// Runs as the callback of the socket's connect. report(true) is called before the receive
        /// loop starts. If the session was closed first, for example by a second Open, the
        /// resulting exception is ignored and nothing is reported.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar)
        {
            var state = (ConnectAsyncState)ar.AsyncState;
            try
            {
                state.socketSession.socket.EndConnect(ar);
                state.report(true);
                NetworkManager.Instance.uin_ = 0;

                // The receive array is sized from the current configuration's ReceiveBufferSize.
                RecvAsyncState recvAsyncState = new RecvAsyncState(state.socketSession, configuration_.ReceiveBufferSize);
                recvAsyncState.socketSession.socket.BeginReceive(recvAsyncState.recvBuf,
                                                                        0,
                                                                        recvAsyncState.recvBuf.Length,
                                                                        SocketFlags.None,
                                                                        ReceiveCallback,
                                                                        recvAsyncState);
            }
            catch (Exception e)
            {
                if (!state.socketSession.closed)
                {
                    state.report(false);
                    NetLog.LogWarning("connection ConnectCallback exception:" + e.ToString());
                }
            }
        }

        private void ReceiveCallback(IAsyncResult ar)
        {
            var state = (RecvAsyncState)ar.AsyncState;
            try
            {
                int iReadCount = state.socketSession.socket.EndReceive(ar);
                // A read of 0 bytes means the peer closed the connection gracefully. Close and
                // OnClose run only if this is still the current, open session, so the end of a
                // stale socket cannot tear down a newer connection.
                if (iReadCount == 0)
                {
                    NetLog.LogWarning("peer has closed the connection, we're disconnected");

                    if (socket_session_ == state.socketSession && !state.socketSession.closed)
                    {
                        Close();

                        if (OnClose != null)
                        {
                            OnClose();
                        }
                    }
                }
                else
                {
                    // Appends the new bytes, decodes every complete packet, then re-arms the
                    // receive with the same buffer. The loop continues only from here, so an
                    // exception ends receiving for this session.
                    channel_buffer_.Write(state.recvBuf, iReadCount);
                    ExtractMessages();

                    state.socketSession.socket.BeginReceive(state.recvBuf,
                                                            0,
                                                            state.recvBuf.Length,
                                                            SocketFlags.None,
                                                            ReceiveCallback,
                                                            state);
                }
            }
            catch (Exception e)
            {
                if (!state.socketSession.closed)
                {
                    ErrorReport(e, "connection ReceiveCallback exception");
                }
            }
        }

        /// <summary>
        /// Runs on the receive callback's thread and keeps decoding until the codec returns null,
        /// meaning the buffered bytes do not yet hold a whole packet. Partial data stays in
        /// channel_buffer_ until more arrives.
        /// </summary>
        private void ExtractMessages()
        {
            while (true)
            {
                // We get the pointer to the underlying array where the data is stored
                // and the data length.

                int buffer_index, buffer_length;
                var buffer = channel_buffer_.GetBuffer(out buffer_index, out buffer_length);

                int consumed_bytes = 0;
                try
                {
                    // After feeding our data into the codec, we get a new message.
                    UInt16 seq = 0;
                    Header pkt_hdr;
                    // Decoding uses the share key current at this moment.
                    var message = codec_.Decode(buffer, buffer_index, buffer_length, out consumed_bytes, out seq, out pkt_hdr,LoginManager.Instance.EncryptShareKey);

                    // The codec will return null if the codec 
                    // has not received enough data.
                    if (message == null)
                    {
                        break;
                    }

                    lock (recv_queue_lock_)
                    {
                        PacketInfo packet_info = new PacketInfo();
                        packet_info.Packet = message;
                        packet_info.Seq = seq;                        
                        recv_queue_.Enqueue(packet_info);

                        // Heartbeat timestamps and other timestamps are kept apart. Each is
                        // overwritten by the newest packet until NextReceivedMessage reads it.
                        if (pkt_hdr.command == (int)MessageID.MSG_CSC_HeartBeat)
                        {
                            heartbeat_server_timestamp_ = pkt_hdr.timestamp;                            
                        }
                        else
                        {
                            server_timestamp_ = pkt_hdr.timestamp;
                        }
                    }
                }
                catch (UnknownCommandException e)
                {
                    NetLog.LogException(e);

                    // As we've got the exception, the codec may not
                    // consume any bytes. To consume data from the buffer
                    // manually, this method must be called.
                    channel_buffer_.Consume(consumed_bytes);
                    
                    //本地消息分发跳过未知命令
                    break;
                }

                // To consume data from the buffer manually, this method
                // must be called.
                channel_buffer_.Consume(consumed_bytes);
            }
        }

        /// <summary>
        /// Dequeues at most one packet and starts sending it. It returns false when the queue is
        /// empty, which tells SendCallback to clear sending. already_locked says whether the caller
        /// already holds send_queue_lock_, and both callers in this class pass true.
        /// </summary>
        bool PostAsyncSend(bool already_locked, SocketSession socket_session)
        {
            PacketInfo packet_info = null;

            if (already_locked)
            {
                if (send_queue_.Count > 0)
                {
                    packet_info = send_queue_.Dequeue();
                }
            }
            else
            {
                lock (send_queue_lock_)
                {
                    if (send_queue_.Count > 0)
                    {
                        packet_info = send_queue_.Dequeue();
                    }
                }
            }

            if (packet_info != null)
            {
                if(packet_info.Seq > 0)
                {
                    lock (wait_dict_)
                    {
                        // The packet is recorded for reply matching when it is posted. After the
                        // counter wraps, a reused Seq overwrites the older entry.
                        wait_dict_[packet_info.Seq] = packet_info;
                    }
                }

                socket_session_.sendAsyncState.sending = true;

                // A keep-alive sends an empty buffer, so the expected length is 0 and
                // SendCallback's check still holds.
                if (packet_info.KeepAlive)
                {
                    var buffer = new byte[0];
                    socket_session_.sendAsyncState.length = buffer.Length;
                    socket_session_.socket.BeginSend(buffer,
                                                     0,
                                                     buffer.Length,
                                                     SocketFlags.None,
                                                     SendCallback,
                                                     socket_session_.sendAsyncState);
                }
                else
                {
                    socket_session_.sendAsyncState.length = packet_info.PacketBytes.Length;
                    socket_session_.socket.BeginSend(packet_info.PacketBytes,
                                                     0,
                                                     packet_info.PacketBytes.Length,
                                                     SocketFlags.None,
                                                     SendCallback,
                                                     socket_session_.sendAsyncState);                    
                }

                return true;
            }

            return false;
        }


        /// <summary>
        /// Any byte count other than the full packet throws and goes to ErrorReport. Posting the
        /// next packet and clearing sending both happen under send_queue_lock_. This matches Send's
        /// check-then-start, so there is never a moment when packets sit queued with no send
        /// pending.
        /// </summary>
        private void SendCallback(IAsyncResult ar)
        {
            var state = (SendAsyncState)ar.AsyncState;
            try
            {
                int length = state.socketSession.socket.EndSend(ar);
                if (state.length != length)
                {
                    throw new Exception("end send abnormal length " + state.length + " " + length);
                }

                // By setting sending to false, we prevent that a new write operation
                // is issued. The write operation pointed by iarWrite is not yet
                // actually finished at this point, because we are in the write callback
                // method. This point is reached very shortly before the write callback
                // method finishes.

                

                lock (send_queue_lock_)
                {
                    if (!PostAsyncSend(true, state.socketSession))
                    {
                        state.sending = false;
                    }
                }
            }
            catch (Exception e)
            {
                if (!state.socketSession.closed)
                {
                    ErrorReport(e, "connection SendCallback exception");
                }     
            }
        }
        static private ushort global_seq_ = 0;

        private Queue<PacketInfo> send_queue_ = new Queue<PacketInfo>();
        private Queue<PacketInfo> recv_queue_ = new Queue<PacketInfo>();

        /// <summary>
        /// Written under recv_queue_lock_ by the receive thread. A value of 0 means no new
        /// timestamp is waiting.
        /// </summary>
        private uint server_timestamp_ = 0;
        private uint heartbeat_server_timestamp_ = 0;

        private Codec codec_ = new Codec();

        /// <summary>
        /// Buffers received bytes until they form whole packets. Setup clears it on each new
        /// connection.
        /// </summary>
        private ChannelBufferLite channel_buffer_ = new ChannelBufferLite();

        private Configuration configuration_;
       
        private SocketSession socket_session_;
        /// <summary>
        /// The message is always logged. The exception is logged and OnError raised only while a
        /// current, open session exists, so errors caused by Close, or arriving after it, stay
        /// quiet.
        /// </summary>
        private void ErrorReport(Exception e, string msg = null)
        {
            if (msg != null && msg.Length > 0) 
            {
                NetLog.LogWarning(msg);
            }
            if (socket_session_ != null && !socket_session_.closed)
            {
                NetLog.LogWarning(e.ToString());
                if (OnError != null)
                {
                    OnError();
                }
            }
        }

        /// <summary>
        /// OnError is raised from ErrorReport, which Send calls on the caller's thread and the
        /// socket callbacks call from their own callback context. OnClose is raised only from
        /// ReceiveCallback.
        /// </summary>
        public CallbackD OnError;
        public CallbackD OnClose;
        public StatCallbackD OnSent;
        public StatCallbackD OnRecv;

        /// <summary>
        /// Maps a Seq to the packet still waiting for its reply. PostAsyncSend fills it and
        /// NextReceivedMessage drains it, both while locking the dictionary itself.
        /// </summary>
        private Dictionary<ushort, PacketInfo> wait_dict_ = new Dictionary<ushort, PacketInfo>();

        private readonly object send_queue_lock_ = new object();
        private readonly object recv_queue_lock_ = new object();
    }
}
