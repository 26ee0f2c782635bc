using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's side of the platform SDK: the channel read from the config, the login and order data, the receipts
/// not yet consumed, and the calls a channel's SDKManager answers. Without a channel SDK a login and a purchase fail
/// and a share does not happen; analytics points are only logged.
/// </summary>
public abstract partial class BaseSDKManager : MonoBehaviour
{
    public delegate void OnLoginNotifyDel(bool success, string msg);
    public delegate void OnPayNotifyDel(bool success, string receipt);
    public delegate void ShareDelegate(bool success);
    public delegate void OnLoadConfigFinish();

    /// <summary>Analytics points of the start-up and the shop.</summary>
    public enum AvidlyPoint
    {
        Begin = 1,
        INITIALIZBASE,
        UPDATE_START,
        UPDATE_ERROR,
        LOADING_FINISH,
        DEMOBATTLE_BEHIND,
        LOGIN,
        SEVEN,
        ENTER_PAGE,
        INVALID_BROWSE,
        DEFINED,
        DEFINED03,
    }

    /// <summary>Analytics codes SendAvidlyData groups its points under (the shop's own are 3 and 6; the
    /// exchange shop and the guide's own points take numbers after them).</summary>
    public enum AvidlyFunc
    {
        UPDATE = 1,
        LOADING_ERROR = 2,
        BLACK_SHOP = 7,
        SELF_DEFINE_POINT = 8,
    }

    public class ChannelInfo
    {
        public bool inited;
        public string bundle_name = string.Empty;
        public string game_name = string.Empty;
        public string sub_pkg = string.Empty;
        public int channel_no;
    }

    /// <summary>What the login answered and what the order being paid is.</summary>
    public class LoginRes
    {
        public bool success;
        public bool is_guest;
        public bool isChannel;
        public string account = string.Empty;
        public string account_ex = string.Empty;
        public string user_id = string.Empty;
        public string user_pwd = string.Empty;
        public string guid = string.Empty;
        public string zone_id = string.Empty;
        public string pf = string.Empty;
        public string pf_key = string.Empty;
        public string pay_token = string.Empty;
        public string mdid = "0";
        public string andr_adid = string.Empty;
        public string sdk_user_id = string.Empty;
        public string sdk_app_user_id = string.Empty;
        public List<string> sdk_params = new List<string>();
        public string role_Name = string.Empty;
        public string role_Level = string.Empty;
        public string role_Diamond = string.Empty;
        public string role_VipLevel = string.Empty;
        public string role_PartyName = string.Empty;
        public string order_id = string.Empty;
        public string order_cp_id = string.Empty;
        public string order_cnt = string.Empty;
        public string order_productid = string.Empty;
        public string order_url = string.Empty;
        public string pay_custominfo = string.Empty;
        public float order_price;

        /// <summary>A test account: the account and password the login screen holds (a new guest's
        /// are made up there).</summary>
        public void InitTestAccout(string account, string pwd, string account_ex)
        {
            success = true;
            isChannel = false;
            this.account = account;
            user_pwd = pwd;
            this.account_ex = account_ex;
        }
    }

    /// <summary>A purchase the store answered and the server has not yet confirmed.</summary>
    public class BuyStoreReceipt
    {
        public string receipt;
        public int receiptID;
        public bool isCancel;
        public bool resultUnknown;
    }

    protected const int PAY_SKU_TOTAL_NUM = 20;
    const string DemoBattleKey = "SDK_DemoBattleMarked";

    protected AndroidJavaClass unityPlayer;
    protected bool haveCheck;
    protected Dictionary<AvidlyPoint, string> avidlyPointKey = new Dictionary<AvidlyPoint, string>();
    protected List<string> paySkuList = new List<string>();

    public ChannelInfo channel_info = new ChannelInfo();
    /// <summary>The player facts (UserInfoCache keys) each SendUserData report carries.</summary>
    public List<string> enterGameList = new List<string> { "role_id", "role_name", "role_level", "role_vip", "role_diamond", "role_server_id", "role_server_name", "guild_id" };
    public List<string> createCharList = new List<string> { "role_id", "role_name", "role_server_id", "role_server_name", "role_creat_time" };
    public List<string> levelUpList = new List<string> { "role_id", "role_name", "role_level", "role_server_id" };
    public List<string> changeNameList = new List<string> { "role_id", "role_name", "role_server_id" };
    public LoginRes loginRes = new LoginRes();
    public Dictionary<string, BuyStoreReceipt> ordercpid_receipt_map = new Dictionary<string, BuyStoreReceipt>();
    public OnLoginNotifyDel m_onLonginNotifyDelegate;
    public OnPayNotifyDel m_onPayNotifyDelegate;
    public Func<bool, IEnumerator> m_logoutCorotine;
    public proto.AccountType overSeasAcType;
    public bool SDK_Inited;
    public bool payResUnknown;
    public bool UseLantavexLogin;
    public bool allowAjustSdk;
    public string LANTAVEX_UAID = string.Empty;
    public string LANTAVEX_UWID = string.Empty;

    Action m_logoutDelegate;
    Action m_refreshTokenDelegate;

    protected BaseSDKManager()
    {
        foreach (AvidlyPoint point in Enum.GetValues(typeof(AvidlyPoint)))
        {
            avidlyPointKey[point] = point.ToString().ToLowerInvariant();
        }
    }

    /// <summary>The channel SDK's own start; SDK_Inited is set once its parameters are read (GetSDKParams).</summary>
    public virtual void Init()
    {
    }

    /// <summary>Reads the channel from ConfigManager's config (read by ConfigManager.Init).</summary>
    public void GetConfig()
    {
        channel_info.bundle_name = ConfigValue(() => ConfigManager.Instance.GetBundle());
        channel_info.game_name = ConfigValue(() => ConfigManager.Instance.GetGameName());
        channel_info.sub_pkg = ConfigValue(() => ConfigManager.Instance.GetParam("sub_pkg"));
        int.TryParse(ConfigValue(() => ConfigManager.Instance.GetParam("channel_no")), out channel_info.channel_no);
        channel_info.inited = channel_info.bundle_name.Length > 0;
    }

    /// <summary>GetConfig, then the caller's continuation; a coroutine for the players that load it so.</summary>
    public IEnumerator GetConfig(OnLoadConfigFinish onFinish)
    {
        GetConfig();
        if (onFinish != null)
        {
            onFinish();
        }
        yield break;
    }

    static string ConfigValue(Func<string> read)
    {
        try
        {
            return read() ?? string.Empty;
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }

    public void GetSDKParams()
    {
        LANTAVEX_UAID = ConfigValue(() => ConfigManager.Instance.GetUAID());
        LANTAVEX_UWID = ConfigValue(() => ConfigManager.Instance.GetUWID());
        SDK_Inited = channel_info.inited;
    }

    public void SetCurrentAcType(proto.AccountType accountType)
    {
        overSeasAcType = accountType;
    }

    public virtual proto.AccountType GetAccountType()
    {
        return overSeasAcType;
    }

    public abstract proto.PayType GetPayType();

    public int GetChannelNum()
    {
        return channel_info.channel_no;
    }

    public int GetSubChannelNo()
    {
        int sub;
        return int.TryParse(channel_info.sub_pkg, out sub) ? sub : channel_info.channel_no;
    }

    /// <summary>The region the package was built for (the config's "region", a RegionID name); the first region without one.</summary>
    public virtual table.RegionID GetRegion()
    {
        table.RegionID region;
        return Enum.TryParse(ConfigValue(() => ConfigManager.Instance.GetParam("region")), out region) ? region : default(table.RegionID);
    }

    /// <summary>Every player but iOS's is counted as Android, as the resources are.</summary>
    public proto.OsType GetOSType()
    {
        return Application.platform == RuntimePlatform.IPhonePlayer ? proto.OsType.OT_IOS : proto.OsType.OT_ANDROID;
    }

    public string GetOSStr()
    {
        return Application.platform == RuntimePlatform.Android ? "android"
            : Application.platform == RuntimePlatform.IPhonePlayer ? "ios" : "pc";
    }

    /// <summary>The demo battle is wanted until it is marked as played (or switched off).</summary>
    public bool NeedDemoBattle()
    {
        return PlayerPrefs.GetInt(DemoBattleKey, 0) == 0;
    }

    public void MarkDemoBattle(bool played)
    {
        PlayerPrefs.SetInt(DemoBattleKey, played ? 1 : 0);
        PlayerPrefs.Save();
    }

    public virtual void ChannelLogin(OnLoginNotifyDel onNotify)
    {
        if (onNotify != null)
        {
            onNotify(false, "no channel sdk");
        }
    }

    public virtual void SecondChannelLogin(OnLoginNotifyDel onNotify)
    {
        ChannelLogin(onNotify);
    }

    public virtual void ChannelLogout()
    {
        if (m_logoutDelegate != null)
        {
            m_logoutDelegate();
        }
    }

    public virtual bool ChannelSwitchUser(bool switchToLaunchUser)
    {
        return false;
    }

    public virtual bool OpenActiveCode()
    {
        return false;
    }

    public virtual bool OpenGM()
    {
        return false;
    }

    public virtual void CallGM()
    {
    }

    public void SetLogOutDelegate(Action onLogout)
    {
        m_logoutDelegate = onLogout;
    }

    public void SetRefreshTokenCallBack(Action onRefresh)
    {
        m_refreshTokenDelegate = onRefresh;
    }

    /// <summary>Readies the device's push notifications; there is no push service without a channel SDK.</summary>
    protected void SetupPushNotification()
    {
    }

    /// <summary>Registers the player for push messages; without a push service the answer is an empty token.</summary>
    public void RegisterPush(string playerId, Action<string> onResult)
    {
        if (onResult != null)
        {
            onResult(string.Empty);
        }
    }

    /// <summary>A purchase the server confirmed (or cancelled) is no longer kept for consuming.</summary>
    public virtual void ResetReceipt(string cp_order, bool paySuccess)
    {
        ordercpid_receipt_map.Remove(cp_order);
    }

    public virtual void CheckConsume()
    {
    }

    public virtual void ResetConsume()
    {
    }

    public void BP(int point)
    {
        Debug.Log("SDK point " + point);
    }

    public virtual void SendAvidlyData(int code, AvidlyPoint key, string datainfo)
    {
        Debug.Log("SDK data " + code + " " + key + " " + datainfo);
    }

    /// <summary>The player's facts for the channel SDK (entering the game, a new character, a level, a new name); only logged without one.</summary>
    public virtual void SendUserData(int type, Dictionary<string, string> data)
    {
        var sb = new System.Text.StringBuilder("SDK user data " + type);
        foreach (var pair in data)
        {
            sb.Append(' ').Append(pair.Key).Append('=').Append(pair.Value);
        }
        Debug.Log(sb.ToString());
    }

    /// <summary>A BI event (ElmeroBiConfig's motion id) with its parameters; only logged without a channel SDK.</summary>
    public void SendBiEvent(string motionId, Dictionary<string, string> param)
    {
        var sb = new System.Text.StringBuilder("SDK bi " + motionId);
        foreach (var pair in param)
        {
            sb.Append(' ').Append(pair.Key).Append('=').Append(pair.Value);
        }
        Debug.Log(sb.ToString());
    }

    public virtual void JumpToUrl(string str)
    {
        Application.OpenURL(str);
    }

    public virtual void ShareSomething(string title, string content, ShareDelegate sd)
    {
        if (sd != null)
        {
            sd(false);
        }
    }

    public void SendEmail(string address, string title, string content)
    {
        Application.OpenURL("mailto:" + address + "?subject=" + Uri.EscapeDataString(title) + "&body=" + Uri.EscapeDataString(content));
    }

    public void ShowFloatButton(int x, int y)
    {
    }

    public void ApplicationQuit()
    {
        Application.Quit();
    }
}
