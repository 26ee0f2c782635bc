/*
 * Idle network state before any connection. It answers true for every message id and waits until
 * its status reaches START_LOGIN, which OnLogin sets through NetworkManager.NetStatus. Update then
 * hands over to a ConnectState for the configured login server with the reconnect flag off, and
 * Destroy clears LoginPanel's OnLogin callback.
 */
using proto;
using DorneLix.UI;

namespace DorneLix.Network {
internal sealed class BeginState : NetState {
	public BeginState () {
		net_status = NetworkManager.Status.BEGIN;
		NetworkManager.Instance.BeenKicked = false;
	}

	public override bool FilterMessage (int msg_id)
	{
		return true;
	}

	public override NetState Update (float delta_time)
	{
		if (net_status == NetworkManager.Status.START_LOGIN) {
			return new ConnectState (ConnectState.ConnectType.LOGIN, false, GameSettings.Instance.loginIp, GameSettings.Instance.loginPort);
		}
		return this;
	}

	public override void Destroy ()
	{
		var panel = UIManager.Instance.GetPanel<LoginPanel> ();
		if (panel != null) {
			panel.OnLogin = null;
		}
	}

	public override bool IsGameServerState ()
	{
		return false;
	}
	
	/// <summary>
	/// Sets the login status and records the channel, then reports the SDK login's account and uid
	/// to ADManager.
	/// </summary>
	public static void OnLogin (AccountType channel)
	{
		NetworkManager.Instance.NetStatus = NetworkManager.Status.START_LOGIN;
		LoginManager.Instance.Path = channel;
		
		MyJson.JsonNode_Object json_login_info = new MyJson.JsonNode_Object ();
		json_login_info.SetDictValue ("account", SDKManager.Instance.loginRes.account);
		json_login_info.SetDictValue ("uid", SDKManager.Instance.loginRes.user_id);
		
		ADManager.Instance.OnLogin (json_login_info);
	}
}
}
