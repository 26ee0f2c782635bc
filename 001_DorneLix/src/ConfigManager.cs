/*
 * Holds the game's configuration as a JSON string, fetched once from a Java-side static GetConfig
 * call, and offers getters that each return one field as a string. A single MonoBehaviour instance
 * survives scene loads: Instance finds or creates it, and Awake destroys any duplicate. Init must
 * run before any getter. Every getter parses m_JConfig anew on each call, then reads a single key.
 */
using UnityEngine;

/// <summary>
/// 用于从本地读取游戏的配置文件
/// </summary>
public class ConfigManager : MonoBehaviour
{
	/// <summary>
	/// Shared by the Instance getter and Awake; whichever runs first claims the singleton.
	/// </summary>
	static ConfigManager _instance = null;
	/// <summary>
	/// Static, so Init reads the configuration at most once per process, even if the singleton
	/// object is replaced.
	/// </summary>
	static bool _initialized = false;
	/// <summary>
	/// Raw JSON text from the Java side; stays null until Init runs.
	/// </summary>
	string m_JConfig;
	
	public static ConfigManager Instance
	{
		get
		{
			if(_instance == null)
			{
				// Reuses an instance already in the scene, and creates a new GameObject only when
				// none exists.
				_instance = GameObject.FindObjectOfType<ConfigManager>();
				
				if(_instance == null)
				{					
					_instance = new GameObject ("ConfigManager").AddComponent<ConfigManager>();
				}
				GameObject.DontDestroyOnLoad(_instance.gameObject);
			}
			return _instance;
		}
	}
	

	void Awake()
	{
		if(_instance == null)
		{	
			_instance = this;
			DontDestroyOnLoad(this);
		}
		else
		{
			// A second copy, such as one placed in a later scene, removes its whole GameObject so
			// only one instance remains.
			if(this != _instance)
				Destroy (this.gameObject);
		}
	}

	void OnDestroy()
	{
	}

	/// <summary>
	/// 初始化
	/// 读取配置
	/// </summary>
	public void Init()
	{
		if(_initialized == true)
			return;

		using(AndroidJavaClass cls = new AndroidJavaClass("com.dornelix.demo.ConfigManager"))
		{
			m_JConfig = cls.CallStatic<string >("GetConfig");
		}
		// The Java call happens on every platform, but a null result is reported as an error only
		// on Android and iOS.
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
		{
			if (m_JConfig == null)
			{
				Debug.LogError("Read Configuration Error!");
			}
		}
		Debug.Log ("m_JConfig =" + m_JConfig);
		_initialized = true;
	}

	/// <summary>
	/// 获取配置的UAID
	/// </summary>
	/// <returns>The UAID.</returns>
	public string GetUAID()
	{
        // If m_JConfig does not parse to a JSON object, the cast gives null and the index access
        // below throws.
        MyJson.JsonNode_Object node = MyJson.Parse(m_JConfig) as MyJson.JsonNode_Object;
		return node["uaid"].AsString();
	}

	/// <summary>
	/// 获取配置的UWID
	/// </summary>
	/// <returns>The UWID.</returns>
	public string GetUWID()
	{
        MyJson.JsonNode_Object node = MyJson.Parse(m_JConfig) as MyJson.JsonNode_Object;
		return node["uwid"].AsString();
	}

	/// <summary>
	/// 获取Channel 名称
	/// </summary>
	/// <returns>The channel name.</returns>
	public string GetChannelName()
	{
        MyJson.JsonNode_Object node = MyJson.Parse(m_JConfig) as MyJson.JsonNode_Object;
		return node["channel"].AsString();
	}

    /// <summary>
    /// 获取Channel 所接入的SDK
    /// </summary>
    /// <returns>The SDK.</returns>
    public string GetSDK()
    {
        MyJson.JsonNode_Object node = MyJson.Parse(m_JConfig) as MyJson.JsonNode_Object;
        return node["sdk"].AsString();
    }

	/// <summary>
	/// 获取游戏的名称
	/// </summary>
	/// <returns>The game name.</returns>
	public string GetGameName()
	{
        MyJson.JsonNode_Object node = MyJson.Parse(m_JConfig) as MyJson.JsonNode_Object;
		return node["game"].AsString();
	}

	/// <summary>
	/// 获取软件的BUNDLE
	/// </summary>
	/// <returns>The bundle.</returns>
	public string GetBundle()
	{
        MyJson.JsonNode_Object node = MyJson.Parse(m_JConfig) as MyJson.JsonNode_Object;
		return node["bundle"].AsString();
	}

	/// <summary>
	/// 获取APPID
	/// </summary>
	/// <returns>The appid.</returns>
	public string GetAppid()
	{
		// Returns the constant "0" without reading the configuration.
		return "0";
	}

    /// <summary>
    /// 获取cfg.txt参数
    /// </summary>
    public string GetParam(string param)
    {
        MyJson.JsonNode_Object node = MyJson.Parse(m_JConfig) as MyJson.JsonNode_Object;
        return node[param].AsString();
    }
	
    public string GetTrackertoken()
    {
        MyJson.JsonNode_Object node = MyJson.Parse(m_JConfig) as MyJson.JsonNode_Object;
        return node["trackertoken"].AsString();
    }

	public string GetChannelNameStr(){
		// The channel name is read only for DEBUG accounts; every other account type gets an empty
		// string.
		if (SDKManager.Instance.GetAccountType () == proto.AccountType.DEBUG) {
			MyJson.JsonNode_Object node = MyJson.Parse(m_JConfig) as MyJson.JsonNode_Object;
			return node["channel_name"].AsString();
		}
		return string.Empty;
	}
	
}
