/*
 * Drives one TCP connection attempt to a login or game server as a per-frame state. The
 * constructor stores the endpoint in NetworkManager.ConnectConfig and starts at INIT_TCP_DEVICE.
 * Update opens the socket, then waits for OnConnectReport or a three-second timeout, and retries
 * after the given delay while retries remain. On success it returns LoginState or GSLoginState,
 * depending on the stored connection type. If construction throws, the state starts in
 * CONNECT_ERROR instead.
 */
using System;

using DorneLix.UI;

namespace DorneLix.Network {
public sealed class ConnectState : NetState {
    public enum ConnectType {
        // 登录服务器
        LOGIN = 0,
        // 游戏服务器
        GAMESERVER = 1
    }

    /// <summary>
    /// Wait between attempts. timer_ counts it down and starts at delay_, so even the first attempt
    /// waits.
    /// </summary>
    private float delay_;
    private float timer_;
    private int retry_cnt_;
    private float connectting_left_time_;

    public ConnectState (ConnectType conn_type, bool reconnect, string ip, int port, float delay = 0, int retry_cnt = 0, NetState last_state = null) {

        try
        {
            IsReconnect = reconnect;
            NetworkManager.Instance.ConnectConfig = new Connection.Configuration(ip, port, conn_type);
            LastState = last_state;
            delay_ = delay;
            timer_ = delay;
            retry_cnt_ = retry_cnt;
            net_status = NetworkManager.Status.INIT_TCP_DEVICE;
        }
		catch (Exception e)
		{
            UnityEngine.Debug.LogError("connection setup exception:" + e.ToString());
			net_status = NetworkManager.Status.CONNECT_ERROR;
		}
    }
        
    public override bool FilterMessage (int msg_id) {
        return true;
    }
        
    /// <summary>
    /// Read from the shared NetworkManager config, not stored here, so it reflects whatever
    /// ConnectConfig currently holds.
    /// </summary>
    ConnectType conn_type_ { get { return NetworkManager.Instance.ConnectConfig.ConnType; } }
    public bool IsReconnect { get; set; }
    public NetState LastState { get; set; }
        
    public override bool IsGameServerState () {
        return (conn_type_ == ConnectType.GAMESERVER);
    }

    public override NetState Update (float delta_time) {
        // The countdown runs before the switch, so no status is acted on until the delay has
        // passed.
        if (timer_ > 0.0f) {
            timer_ -= delta_time;
            return this;
        }
        
        switch (net_status) {
            case NetworkManager.Status.CONNECTING:
            {
                connectting_left_time_ -= delta_time;
                if (connectting_left_time_ < 0.0f) {
                    net_status = NetworkManager.Status.CONNECT_ERROR;
                }
                break;
            }
            
            case NetworkManager.Status.INIT_TCP_DEVICE: {
                connection.HideWaitCircle(false);
                net_status = NetworkManager.Status.CONNECTING; 
                connectting_left_time_ = 3.0f;
                connection.Open(NetworkManager.Instance.ConnectConfig, OnConnectReport);
                break;
            }
            
            case NetworkManager.Status.CONNECT_ERROR: {
                // Example: retry_cnt 2 and delay 1 give three attempts in all, one second apart.
                // After the third failure the reconnect window pops up.
                if (retry_cnt_ > 0) {
                    retry_cnt_--;
                    timer_ = delay_;
                    net_status = NetworkManager.Status.INIT_TCP_DEVICE;
                }
                else {
                    UIManager.Instance.PopupReconnectWindow(false, false, null);
                }
                break;
            }
            
            case NetworkManager.Status.CONNECTED: {
                UnityEngine.Debug.Log("connection connected");
                connection.HideWaitCircle(true);
                if (conn_type_ == ConnectType.LOGIN) {
                    return new LoginState();
                } else if (conn_type_ == ConnectType.GAMESERVER) {
                    // The game-server login is flagged as a reconnect only if the game was already
                    // fully entered, so a retry during first entry logs in fresh.
                    return new GSLoginState(IsReconnect && NetworkManager.Instance.EnterGameFinish);
                }
                else {
                    UnityEngine.Debug.LogError("error conn type" + conn_type_);
                }
                break;
            }
            
            case NetworkManager.Status.RECONNECT:
            {
                break;
            }
            
            default: {
                UnityEngine.Debug.LogError("Unknown net_status for current state: " + net_status);
                connection.Close ();
                net_status = NetworkManager.Status.CONNECT_ERROR;
                break;
            }
        }
            
        return this;
    }
        
    public override void Destroy () {
            
    }
        
    /// <summary>
    /// Callback passed to connection.Open. It only sets the status, and Update acts on it on a
    /// later frame.
    /// </summary>
    void OnConnectReport (bool success) {
        net_status = success ? NetworkManager.Status.CONNECTED : NetworkManager.Status.CONNECT_ERROR;
    }
}
}
