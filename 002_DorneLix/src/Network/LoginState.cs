using System;
using System.Numerics;
using System.Security.Cryptography;
using UnityEngine;
using proto;
using DorneLix.UI;

namespace DorneLix.Network {
/// <summary>
/// On the login server: logs the account in, agrees on the share key (Diffie-Hellman over the
/// p, g and public x of MSG_SC_Login), lets the player pick a zone from MSG_SC_PublicY and asks
/// MSG_CS_Dispatch for its game server, which ConnectState then opens. The state itself waits
/// for each reply, so its requests are sent without the reply wait of Connection.
/// </summary>
public sealed class LoginState : NetState {
	/// <summary>
	/// The login server; UpdateRes sets it from the server list.
	/// </summary>
	public static string loginIp = "127.0.0.1";
	public static int loginPort = 9000;

	public LoginState () {
		dispatcher.Register<MSG_SC_Login>(Handle_MSG_SC_Login);
		dispatcher.Register<MSG_SC_PublicY>(Handle_MSG_SC_PublicY);
		dispatcher.Register<MSG_SC_Dispatch>(Handle_MSG_SC_Dispatch);
		net_status = NetworkManager.Status.LOGIN_INITIAL;
	}

	public override bool FilterMessage (int msg_id) {
		return false;
	}

	public override bool IsGameServerState () {
		return false;
	}

	public override NetState Update (float delta_time) {
		switch (net_status) {
		case NetworkManager.Status.LOGIN_INITIAL:
			net_status = NetworkManager.Status.LOGIN;
			Send_MSG_CS_Login ();
			break;
		case NetworkManager.Status.CONNECTING:
			connection.Close ();
			return new ConnectState (ConnectState.ConnectType.GAMESERVER, false, gs_host_, gs_port_);
		}
		return this;
	}

	public override void Destroy () {
		dispatcher.UnRegister<MSG_SC_Login> ();
		dispatcher.UnRegister<MSG_SC_PublicY> ();
		dispatcher.UnRegister<MSG_SC_Dispatch> ();
	}

	/// <summary>
	/// The push service's answer to the registration MainRoot makes once the player is known.
	/// </summary>
	public static void OnPushRegisterResult (string msg) {
		Debug.Log ("push register result: " + msg);
	}

	private void Send_MSG_CS_Login () {
		var m = new MSG_CS_Login ();
		m.login_info = new LoginInfo ();
		m.login_info.account = SDKManager.Instance.loginRes.account;
		m.login_info.sign = System.Text.Encoding.ASCII.GetBytes (SDKManager.Instance.loginRes.user_pwd);
		m.login_info.account_type = SDKManager.Instance.GetAccountType ();
		m.login_info.channel_no = SDKManager.Instance.GetChannelNum ();
		m.login_info.pay_type = SDKManager.Instance.GetPayType ();
		m.login_info.os_type = SDKManager.Instance.GetOSType ();
		m.login_info.client_version = ManifestManager.Instance.VersionStr;
		m.login_info.device_token = DeviceInfoManager.Instance.GetDeviceToken ();
		connection.Send (m, false);
	}

	private int Handle_MSG_SC_Login (MSG_SC_Login message) {
		if (message.ret != ErrorCode.ERR_SUCCESS) {
			Debug.LogWarning ("login failed: " + message.ret);
			net_status = NetworkManager.Status.AUTH_ERROR;
			UIManager.Instance.PopupReconnectWindow (true, false, message.msg);
			return 0;
		}

		LoginManager.Instance.GSNewAccount = message.account;
		LoginManager.Instance.ChargeCbUrl = message.charge_callback_url;
		LoginManager.Instance.FixEncryptCmds.AddRange (message.static_encrypt_cmds);

		var p = new BigInteger (message.p, true, true);
		var g = new BigInteger (message.g, true, true);
		var x = new BigInteger (message.public_x, true, true);
		byte[] secret = new byte[message.p.Length];
		RandomNumberGenerator.Fill (secret);
		var y = new BigInteger (secret, true, true) % p;

		if (message.server_encrypt) {
			LoginManager.Instance.EncryptShareKey = ShareKey (BigInteger.ModPow (x, y, p), message.p.Length);
		}

		var m = new MSG_CS_PublicY ();
		m.public_y = BigInteger.ModPow (g, y, p).ToByteArray (true, true);
		connection.Send (m, false);
		return 0;
	}

	/// <summary>
	/// The shared secret, big-endian and at least as long as one AES key.
	/// </summary>
	private static byte[] ShareKey (BigInteger shared, int length) {
		byte[] value = shared.ToByteArray (true, true);
		byte[] key = new byte[Math.Max (Math.Max (length, value.Length), 16)];
		Buffer.BlockCopy (value, 0, key, key.Length - value.Length, value.Length);
		return key;
	}

	private int Handle_MSG_SC_PublicY (MSG_SC_PublicY message) {
		NetworkManager.Instance.SessionKey = message.session_key;
		net_status = NetworkManager.Status.SELECT_PART;
		connection.HideWaitCircle (true);

		var panel = UIManager.Instance.GetPanel<LoginPanel> ();
		if (panel != null) {
			panel.LoginSuccess ();
			panel.FreshZoneData (message, Send_MSG_CS_Dispatch);
		}
		return 0;
	}

	private void Send_MSG_CS_Dispatch (uint part_id) {
		var m = new MSG_CS_Dispatch ();
		m.part_id = part_id;
		net_status = NetworkManager.Status.DISPATCH;
		connection.Send (m, false);
	}

	private int Handle_MSG_SC_Dispatch (MSG_SC_Dispatch message) {
		if (message.ret != ErrorCode.ERR_SUCCESS || message.connect_infos.Count == 0) {
			Debug.LogWarning ("dispatch failed: " + message.ret);
			net_status = NetworkManager.Status.SELECT_PART;
			UIManager.Instance.Notice (message.msg, null);
			return 0;
		}

		NetworkManager.Instance.guid_ = message.guid;
		if (!NetworkManager.CheckDomainDns (message.connect_infos[0].host, out gs_host_)) {
			gs_host_ = message.connect_infos[0].host;
		}
		gs_port_ = (int)message.connect_infos[0].port;
		net_status = NetworkManager.Status.CONNECTING;
		return 0;
	}

	private string gs_host_;
	private int gs_port_;
}
}
