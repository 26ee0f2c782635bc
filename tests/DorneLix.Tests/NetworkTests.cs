/*
 * Plays the server side of a real NetworkManager connection. A TcpListener on loopback accepts the
 * client's socket, and the test's own Codec encodes and decodes frames, so both ends share one
 * wire format. The constructor resets the engine and LoginManager and starts listening. Each test
 * sets netState, then calls Connect, then exchanges frames: ServerSend writes raw bytes,
 * ServerReceive decodes what the client sent, ClientReceive polls the client's receive queue, and
 * RunFramesUntil runs engine frames so states and handlers act. Dispose closes the connection,
 * both sockets and the engine state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Reflection;
using System.Threading;
using DorneLix;
using DorneLix.Network;
using ProtoBuf;
using proto;
using UnityEngine;
using Xunit;

public class NetworkTests : IDisposable
{
    /// <summary>
    /// A state that lets every message through, as GameState does.
    /// </summary>
    internal class OpenState : NetState
    {
        public override bool FilterMessage(int msg_id) { return false; }
        public override NetState Update(float delta_time) { return this; }
        public override void Destroy() { }
        public override bool IsGameServerState() { return true; }
    }

    /// <summary>
    /// Port 0 lets the OS choose a free port, which the Port property reads back.
    /// </summary>
    readonly TcpListener listener_ = new TcpListener(IPAddress.Loopback, 0);
    readonly NetworkManager manager_;
    readonly Codec codec_ = new Codec();
    TcpClient server_;
    /// <summary>
    /// Holds bytes read from the client but not yet decoded. It persists across ServerReceive
    /// calls, so a second frame arriving in the same read is kept for the next call.
    /// </summary>
    readonly List<byte> server_buffer_ = new List<byte>();

    public NetworkTests()
    {
        EngineLoop.Reset();
        LoginManager.Instance.CleanUp();
        manager_ = new GameObject("NetworkManager").AddComponent<NetworkManager>();
        listener_.Start();
    }

    public void Dispose()
    {
        manager_.connection.Close();
        if (server_ != null) server_.Close();
        listener_.Stop();
        EngineLoop.Reset();
    }

    int Port { get { return ((IPEndPoint)listener_.LocalEndpoint).Port; } }

    void Connect()
    {
        // The nullable value tells "callback not called yet" apart from "called with false".
        bool? connected = null;
        manager_.connection.Open(new Connection.Configuration("127.0.0.1", Port, ConnectState.ConnectType.LOGIN), ok => connected = ok);
        // Accept blocks until the client's connect arrives. After that, the open callback is
        // awaited for up to 5 s.
        server_ = listener_.AcceptTcpClient();
        // SpinUntil returns false on timeout, so connected.Value is read only once the callback
        // has set it.
        Assert.True(SpinWait.SpinUntil(() => connected.HasValue, 5000) && connected.Value);
    }

    /// <summary>
    /// What the client sent, decoded on the server side with the same codec.
    /// </summary>
    IExtensible ServerReceive(out Header header, byte[] share_key = null)
    {
        var chunk = new byte[4096];
        server_.ReceiveTimeout = 5000;
        while (true)
        {
            int consumed;
            ushort seq;
            // Decode returns null while the buffered bytes don't yet hold a whole frame. On
            // success, consumed tells how many bytes that frame took, and only those are removed
            // from the buffer.
            var message = codec_.Decode(server_buffer_.ToArray(), 0, server_buffer_.Count, out consumed, out seq, out header, share_key);
            if (message != null)
            {
                server_buffer_.RemoveRange(0, consumed);
                return message;
            }
            // ReceiveTimeout makes Read throw after 5 s without data. A read of 0 means the client
            // closed its end, and the assert fails instead of looping forever.
            int read = server_.GetStream().Read(chunk, 0, chunk.Length);
            Assert.True(read > 0);
            server_buffer_.AddRange(chunk.Take(read));
        }
    }

    void ServerSend(byte[] bytes)
    {
        server_.GetStream().Write(bytes, 0, bytes.Length);
    }

    IExtensible ClientReceive()
    {
        IExtensible message = null;
        // The condition both checks the queue and takes the message out of it, assigning message
        // inside the lambda. If nothing arrives within 5 s the result is null.
        SpinWait.SpinUntil(() => manager_.connection.RecvQueueCount > 0 && (message = manager_.connection.NextReceivedMessage()) != null, 5000);
        return message;
    }

    /// <summary>
    /// Runs frames while the socket thread delivers, until the condition holds.
    /// </summary>
    static bool RunFramesUntil(Func<bool> condition)
    {
        // The 5-second limit is wall-clock time, while each frame advances the engine by only 0.02
        // s. The 5 ms sleep leaves the socket thread time to deliver data.
        var end = DateTime.UtcNow.AddSeconds(5);
        while (DateTime.UtcNow < end)
        {
            EngineLoop.Frame(0.02f);
            if (condition()) return true;
            Thread.Sleep(5);
        }
        return false;
    }

    [Fact]
    public void Connection_SendsClientMessage_AndReceivesServerMessageSplitOverTwoReads()
    {
        // OpenState is set before connecting so no received message is filtered.
        manager_.netState = new OpenState();
        Connect();

        var login = new MSG_CS_Login();
        login.login_info = new LoginInfo();
        login.login_info.account = "player-1";
        manager_.connection.Send(login, false);

        Header header;
        var received = Assert.IsType<MSG_CS_Login>(ServerReceive(out header));
        Assert.Equal("player-1", received.login_info.account);
        // The header's command is the mapped id of MSG_CS_Login, cast to ushort.
        Assert.Equal((ushort)MessageMapping.Query(typeof(MSG_CS_Login)), header.command);
        Assert.Equal(EncryptType.Fixed, header.encrypt);

        var reply = new MSG_SC_Login();
        reply.account = "account-7";
        reply.session_id = 7;
        // The reply is encoded with sequence 0, Fixed encryption and no key.
        byte[] packet = codec_.Encode(reply, 0, EncryptType.Fixed, null);
        // A frame cut in two waits in the channel buffer until its second half comes.
        ServerSend(packet.Take(Header.Size + 3).ToArray());
        // The first part sent above was the header plus 3 body bytes. After 200 ms the queue must
        // still be empty, because the frame is incomplete; sending the rest must then deliver
        // exactly one message.
        Thread.Sleep(200);
        Assert.Equal(0, manager_.connection.RecvQueueCount);
        ServerSend(packet.Skip(Header.Size + 3).ToArray());

        var answer = Assert.IsType<MSG_SC_Login>(ClientReceive());
        Assert.Equal("account-7", answer.account);
        Assert.Equal(7u, answer.session_id);
    }

    [Fact]
    public void LoginFlow_LoginReplyAgreesShareKey_AndEncryptedDispatchReplyMovesOnToTheGameServer()
    {
        Connect();
        manager_.netState = new LoginState();
        manager_.NetStatus = NetworkManager.Status.LOGIN;

        // The server's half of the key exchange.
        var p = BigInteger.Parse("170141183460469231731687303715884105727");
        var g = new BigInteger(5);
        // The server's secret x gives public_x = g^x mod p. The client answers with y, and both
        // sides must reach y^x mod p as the shared key.
        var x_secret = new BigInteger(123456789012345);
        var login = new MSG_SC_Login();
        login.ret = ErrorCode.ERR_SUCCESS;
        login.account = "gs-account";
        login.server_encrypt = true;
        // The flags true, true write the numbers as unsigned big-endian bytes, the form the
        // client's key is compared in.
        login.p = p.ToByteArray(true, true);
        login.g = g.ToByteArray(true, true);
        login.public_x = BigInteger.ModPow(g, x_secret, p).ToByteArray(true, true);
        ServerSend(codec_.Encode(login, 0, EncryptType.Fixed, null));

        // The share key is set once the login reply has been handled, and by then the client has
        // sent MSG_CS_PublicY.
        Assert.True(RunFramesUntil(() => LoginManager.Instance.EncryptShareKey != null));
        Header header;
        var y = new BigInteger(Assert.IsType<MSG_CS_PublicY>(ServerReceive(out header)).public_y, true, true);
        byte[] share_key = BigInteger.ModPow(y, x_secret, p).ToByteArray(true, true);
        // The client's key may carry leading zero bytes. Stripping them compares it with the
        // minimal big-endian form computed here.
        Assert.Equal(share_key, LoginManager.Instance.EncryptShareKey.SkipWhile(b => b == 0).ToArray());
        Assert.Equal("gs-account", LoginManager.Instance.GSNewAccount);

        var dispatch = new MSG_SC_Dispatch();
        dispatch.ret = ErrorCode.ERR_SUCCESS;
        dispatch.guid = 42;
        var gs = new SockConnectInfo();
        gs.host = "127.0.0.1";
        gs.port = 9100;
        dispatch.connect_infos.Add(gs);
        // The dispatch is sent Dynamic-encrypted with the agreed key, so the client can only read
        // it if its key matches.
        ServerSend(codec_.Encode(dispatch, 0, EncryptType.Dynamic, LoginManager.Instance.EncryptShareKey));

        // Nothing listens on port 9100. The test checks only that the state moved to ConnectState
        // with the game server's type and port, and that the guid was stored.
        Assert.True(RunFramesUntil(() => manager_.netState is ConnectState));
        Assert.Equal(42ul, manager_.Guid);
        Assert.Equal(ConnectState.ConnectType.GAMESERVER, manager_.ConnectConfig.ConnType);
        Assert.Equal(9100, manager_.ConnectConfig.Port);
    }

    [Fact]
    public void Dispatcher_HandsBasicUserInfoToItsHandler_WhichUpdatesBasicUserManager()
    {
        manager_.netState = new OpenState();
        GlobalVars.Instance = new GameObject("MainRoot").AddComponent<GlobalVars>();
        BasicUserManager.Instance.CleanUp();
        Connect();

        var friend = new BasicUserInfo();
        friend.type = BasicUserInfoType.BUIT_FRIEND;
        friend.guid = 77;
        friend.name = "friend-77";
        friend.guild_name = "guild";
        var message = new MSG_SC_BasicUserInfo();
        message.info.Add(friend);
        ServerSend(codec_.Encode(message, 0, EncryptType.Fixed, null));

        // The wait uses the lookup by guid alone; the check after it uses the lookup by type and
        // guid.
        Assert.True(RunFramesUntil(() => BasicUserManager.Instance.GetBasicUser(77) != null));
        Assert.Equal("friend-77", BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.BUIT_FRIEND, 77).name);
    }

    [Fact]
    public void Codec_UnknownCommandIsConsumedWhole_SoTheNextFrameStillDecodes()
    {
        manager_.netState = new OpenState();
        Connect();

        byte[] unknown = codec_.Encode(new MSG_SC_PublicY(), 0, EncryptType.Fixed, null);
        // Overwriting header bytes 4 and 5 with 0 and 133 gives a command that the mapping does
        // not know, so the test codec's Decode must throw.
        unknown[4] = 0;
        unknown[5] = 133;
        int consumed;
        ushort seq;
        Header header;
        // The exception is matched by its type name, as an ApplicationException subtype.
        var error = Assert.ThrowsAny<System.ApplicationException>(() => codec_.Decode(unknown, 0, unknown.Length, out consumed, out seq, out header, null));
        Assert.Equal("UnknownCommandException", error.GetType().Name);

        // The 200 ms pause lets the client read the unknown frame before the valid one is sent.
        // Decoding the second frame proves that the first was skipped whole and the connection
        // went on.
        ServerSend(unknown);
        Thread.Sleep(200);
        var known = new MSG_SC_PublicY();
        known.session_key = "after-unknown";
        ServerSend(codec_.Encode(known, 0, EncryptType.Fixed, null));

        Assert.Equal("after-unknown", Assert.IsType<MSG_SC_PublicY>(ClientReceive()).session_key);
    }

    [Fact]
    public void Dispatcher_FindsAHandlerForEveryAttributedMessage_UnderItsOwnCommand()
    {
        // The attribute type is looked up by name, and its MessageType property is read through
        // reflection.
        var attribute = typeof(Dispatcher).Assembly.GetType("DorneLix.Network.MessageHandlerAttribute");
        var handlers = typeof(Dispatcher).Assembly.GetTypes()
            .Select(t => new { Type = t, Attr = t.GetCustomAttributes(attribute, false).FirstOrDefault() })
            .Where(h => h.Attr != null)
            .ToList();
        // The lower bound of 150 guards against a scan that finds almost nothing and would pass
        // vacuously.
        Assert.True(handlers.Count > 150);

        var commands = new HashSet<uint>();
        foreach (var handler in handlers)
        {
            // Each handler must be public, must name a mapped message, must have a command no
            // other handler uses, and must have a public static Execute taking exactly that
            // message type.
            Assert.True(handler.Type.IsPublic, handler.Type + " is not exported, the scan skips it");
            var message = (Type)attribute.GetProperty("MessageType").GetValue(handler.Attr);
            uint cmd = MessageMapping.Query(message);
            Assert.NotEqual(uint.MaxValue, cmd);
            Assert.True(commands.Add(cmd), "two handlers for " + message);
            Assert.NotNull(handler.Type.GetMethod("Execute", BindingFlags.Public | BindingFlags.Static, null, new[] { message }, null));
        }
    }
}
