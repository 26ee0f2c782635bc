// Stand-in for the game's login and game servers (no such program ships with the client): one console program on
// 127.0.0.1 that answers the client's login flow. Frames are read and written with the client's own Codec (header,
// AES body, DorneLix.Serializer), and every answer is built from what the client sent:
//   MSG_CS_Login    -> MSG_SC_Login     the account echoed, a Diffie-Hellman offer (p, g, public x), server_encrypt
//   MSG_CS_PublicY  -> MSG_SC_PublicY   the share key is agreed from the client's public y; a session key and one zone
//   MSG_CS_Dispatch -> MSG_SC_Dispatch  the game server for that zone: this program again, at the address it was reached on
//   MSG_CS_GSLogin  -> MSG_SC_GSLogin   (the session key must be one this program gave out; its share key goes on),
//                      then, once the player is loaded (a moment later, when the client has turned to its game state),
//                      the player's data (MSG_SC_UserInfo) and MSG_SC_EnterGameFinish
//   MSG_CSC_HeartBeat -> MSG_CSC_HeartBeat  the client's send time echoed with the server time
// Anything else is logged and left unanswered. Usage: GameServer <port>
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using DorneLix.Network;
using ProtoBuf;
using proto;

public static class GameServer
{
    // 2^127 - 1, a prime; the group the key agreement works in.
    static readonly BigInteger P = BigInteger.Pow(2, 127) - 1;
    static readonly BigInteger G = 3;
    // What the login connection agreed, by the session key it gave out: the game server connection goes on with it.
    static readonly Dictionary<string, KeyValuePair<string, byte[]>> sessions = new Dictionary<string, KeyValuePair<string, byte[]>>();
    // What the server keeps of each account while it runs, by account.
    static readonly Dictionary<string, Player> players = new Dictionary<string, Player>();
    // How long loading a player takes before its data goes out.
    const int LoadMilliseconds = 500;

    /// <summary>An account's player, made at its first game server login.</summary>
    public sealed class Player
    {
        public string name;
        public int level = 1;
        // Hero 1, the one hero of the shipped tables.
        public int main_hero = 1;
        public uint create_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        /// <summary>The player's data as the client keeps it (UserManager.DynamicInfo).</summary>
        public MSG_SC_UserInfo UserInfo()
        {
            var info = new MSG_SC_UserInfo();
            info.name = name;
            info.level = level;
            info.main_hero_index = main_hero;
            info.show_hero_index = main_hero;
            info.role_create_time = create_time;
            return info;
        }
    }

    static Player PlayerOf(string account)
    {
        lock (players)
        {
            Player player;
            if (!players.TryGetValue(account, out player))
            {
                player = new Player { name = account };
                players[account] = player;
            }
            return player;
        }
    }

    public static int Main(string[] args)
    {
        int port;
        if (args.Length < 1 || !int.TryParse(args[0], out port) || port <= 0 || port > 65535)
        {
            Console.Error.WriteLine("usage: GameServer <port>");
            return 2;
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("game server stand-in listening on " + listener.LocalEndpoint);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            var thread = new Thread(() => Serve(client));
            thread.IsBackground = true;
            thread.Start();
        }
    }

    /// <summary>One connection: the login server's part and, on the second connection, the game server's.</summary>
    public static void Serve(TcpClient client)
    {
        var session = new Session(client);
        Console.WriteLine("connected: " + client.Client.RemoteEndPoint);
        try
        {
            while (session.Next()) { }
        }
        catch (Exception e)
        {
            Console.WriteLine("connection ended: " + e.Message);
        }
        client.Close();
    }

    sealed class Session
    {
        readonly TcpClient client_;
        readonly NetworkStream stream_;
        readonly Codec codec_ = new Codec();
        readonly List<byte> buffer_ = new List<byte>();
        readonly byte[] chunk_ = new byte[8192];
        BigInteger secret_;
        byte[] share_key_;
        string account_ = string.Empty;

        public Session(TcpClient client)
        {
            client_ = client;
            stream_ = client.GetStream();
        }

        /// <summary>Reads and answers one message; false when the client has gone.</summary>
        public bool Next()
        {
            IExtensible message;
            ushort seq;
            while ((message = TryDecode(out seq)) == null)
            {
                int read = stream_.Read(chunk_, 0, chunk_.Length);
                if (read <= 0)
                {
                    return false;
                }
                for (int i = 0; i < read; i++)
                {
                    buffer_.Add(chunk_[i]);
                }
            }
            Console.WriteLine("received " + message.GetType().Name + " seq " + seq);
            Answer(message, seq);
            return true;
        }

        IExtensible TryDecode(out ushort seq)
        {
            int consumed;
            Header header;
            IExtensible message = codec_.Decode(buffer_.ToArray(), 0, buffer_.Count, out consumed, out seq, out header, share_key_);
            buffer_.RemoveRange(0, consumed);
            return message;
        }

        void Answer(IExtensible message, ushort seq)
        {
            if (message is MSG_CS_Login)
            {
                Send(Login((MSG_CS_Login)message), seq);
            }
            else if (message is MSG_CS_PublicY)
            {
                Send(PublicY((MSG_CS_PublicY)message), seq);
            }
            else if (message is MSG_CS_Dispatch)
            {
                Send(Dispatch((MSG_CS_Dispatch)message), seq);
            }
            else if (message is MSG_CS_GSLogin)
            {
                var login = (MSG_CS_GSLogin)message;
                MSG_SC_GSLogin answer = GSLogin(login);
                Send(answer, seq);
                if (answer.ret == ErrorCode.ERR_SUCCESS)
                {
                    var finish = new MSG_SC_EnterGameFinish();
                    finish.reconnect = login.gs_login_info != null && login.gs_login_info.reconnect;
                    Player player = PlayerOf(account_);
                    Task.Delay(LoadMilliseconds).ContinueWith(_ =>
                    {
                        Send(player.UserInfo(), 0);
                        Send(finish, 0);
                    });
                }
            }
            else if (message is MSG_CSC_HeartBeat)
            {
                var beat = new MSG_CSC_HeartBeat();
                beat.send_time = ((MSG_CSC_HeartBeat)message).send_time;
                beat.server_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                Send(beat, seq);
            }
            else
            {
                Console.WriteLine("not answered: " + message.GetType().Name);
            }
        }

        MSG_SC_Login Login(MSG_CS_Login message)
        {
            account_ = message.login_info != null && !string.IsNullOrEmpty(message.login_info.account) ? message.login_info.account : "guest";
            byte[] random = new byte[16];
            RandomNumberGenerator.Fill(random);
            secret_ = new BigInteger(random, true, true) % P;

            var answer = new MSG_SC_Login();
            answer.ret = ErrorCode.ERR_SUCCESS;
            answer.account = account_;
            answer.p = P.ToByteArray(true, true);
            answer.g = G.ToByteArray(true, true);
            answer.public_x = BigInteger.ModPow(G, secret_, P).ToByteArray(true, true);
            answer.server_encrypt = true;
            return answer;
        }

        MSG_SC_PublicY PublicY(MSG_CS_PublicY message)
        {
            var y = new BigInteger(message.public_y, true, true);
            share_key_ = ShareKey(BigInteger.ModPow(y, secret_, P), P.ToByteArray(true, true).Length);

            var answer = new MSG_SC_PublicY();
            answer.session_key = Guid.NewGuid().ToString("N");
            lock (sessions)
            {
                sessions[answer.session_key] = new KeyValuePair<string, byte[]>(account_, share_key_);
            }
            var part = new PartInfo();
            part.id = 1;
            part.name = "127.0.0.1";
            part.status = PartStatus.PART_OPEN;
            part.recommend = true;
            answer.part_list.Add(part);
            answer.history_part_id_list.Add(part.id);
            return answer;
        }

        MSG_SC_Dispatch Dispatch(MSG_CS_Dispatch message)
        {
            var answer = new MSG_SC_Dispatch();
            if (message.part_id != 1)
            {
                answer.ret = ErrorCode.EC_DISPATCH_FAILED;
                answer.msg = "no zone " + message.part_id;
                return answer;
            }
            var local = (IPEndPoint)client_.Client.LocalEndPoint;
            var info = new SockConnectInfo();
            info.host = local.Address.ToString();
            info.port = (uint)local.Port;
            answer.ret = ErrorCode.ERR_SUCCESS;
            answer.gid = message.part_id;
            answer.guid = (ulong)(uint)account_.GetHashCode() + 1;
            answer.connect_infos.Add(info);
            return answer;
        }

        /// <summary>The game server knows the player, and the share key, by the session key the login server gave out.</summary>
        MSG_SC_GSLogin GSLogin(MSG_CS_GSLogin message)
        {
            var answer = new MSG_SC_GSLogin();
            KeyValuePair<string, byte[]> agreed;
            string key = message.gs_login_info != null ? message.gs_login_info.session_key : null;
            lock (sessions)
            {
                if (key == null || !sessions.TryGetValue(key, out agreed))
                {
                    answer.ret = ErrorCode.EC_LOGIN_VERIFY_FAILED;
                    answer.msg = "unknown session";
                    return answer;
                }
            }
            account_ = agreed.Key;
            share_key_ = agreed.Value;
            answer.ret = ErrorCode.ERR_SUCCESS;
            answer.has_char = true;
            answer.kick_timeout = 600;
            answer.timezone = 0;
            return answer;
        }

        void Send(IExtensible message, ushort seq)
        {
            lock (stream_)
            {
                byte[] packet = codec_.Encode(message, seq, EncryptType.Fixed, null);
                stream_.Write(packet, 0, packet.Length);
                Console.WriteLine("sent " + message.GetType().Name);
            }
        }

        /// <summary>The shared secret as the client keys with it: big-endian, at least one AES key long.</summary>
        static byte[] ShareKey(BigInteger shared, int length)
        {
            byte[] value = shared.ToByteArray(true, true);
            byte[] key = new byte[Math.Max(Math.Max(length, value.Length), 16)];
            Buffer.BlockCopy(value, 0, key, key.Length - value.Length, value.Length);
            return key;
        }
    }
}
