namespace DorneLix.Network {
/// <summary>
/// One step of the network flow (begin, connect, login, GS login, game). NetworkManager calls
/// Update each frame and moves to the state it returns; the old state's Destroy runs first.
/// </summary>
public abstract class NetState {
	/// <summary>
	/// The status is NetworkManager's, so a status set from outside (a login click, a popup) is
	/// what the current state sees.
	/// </summary>
	protected NetworkManager.Status net_status {
		get { return NetworkManager.Instance.NetStatus; }
		set { NetworkManager.Instance.NetStatus = value; }
	}

	protected Connection connection { get { return NetworkManager.Instance.connection; } }

	protected Dispatcher dispatcher { get { return NetworkManager.Instance.dispatcher; } }

	/// <summary>
	/// true drops the received message with this command instead of dispatching it.
	/// </summary>
	public abstract bool FilterMessage (int msg_id);

	public abstract NetState Update (float delta_time);

	public abstract void Destroy ();

	public abstract bool IsGameServerState ();

	/// <summary>
	/// true asks NetworkManager to show the reconnect window when the connection is lost.
	/// </summary>
	public virtual bool HandleConnectionLost () {
		return true;
	}
}
}
