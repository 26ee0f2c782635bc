/*
 * Bridges the game to an Android activity class, named from the bundle name plus ".U3DActivity",
 * by static JNI calls for login, pay, consume, share, logout and custom data. Results come back as
 * JSON strings to the notify methods, which parse them with MyJson and read a "success" flag.
 * Login and pay store a callback delegate before the Java call; the matching notify method invokes
 * that delegate once and clears it. The Java class handle is created on first use and cached.
 * Instance is a lazy singleton that survives scene loads.
 */
using System;
using UnityEngine;

public class SDKManager : BaseSDKManager
{
    private static SDKManager _instance;

    public static SDKManager Instance {
        get {
            // This runs only on first access: it reuses an SDKManager already in the scene, or
            // else creates a new GameObject for one.
            if (_instance == null) {
                _instance = FindObjectOfType<SDKManager>();
                if (_instance == null) {
                    _instance = new GameObject("SDKManager").AddComponent<SDKManager>();
                }
                DontDestroyOnLoad(_instance.gameObject);
            }
            return _instance;
        }
    }

    public enum AcType : int
    {
        None = 0,
        Google = 1,
        FaceBook = 2,
        Quest = 3
    }
     
    AndroidJavaClass GetUnityPlayer()
    {
        // The class name is built from channel_info.bundle_name on the first call only, so
        // bundle_name must be set before then; later changes to it are ignored.
        if(unityPlayer == null )
         {
            unityPlayer = new AndroidJavaClass(channel_info.bundle_name + ".U3DActivity");
        }
        return unityPlayer;
    }

    public override void Init()
    {
        SetupPushNotification();
        DeviceInfoManager.Instance.Init();
    }

    public override void ChannelLogin(OnLoginNotifyDel onNotify)
    {
        // The delegate is stored before DoLogin so OnLoginNotify can find it; a second login
        // before a reply replaces the first delegate.
        m_onLonginNotifyDelegate = onNotify;
        GetUnityPlayer().CallStatic("DoLogin");
    }

    public override void SecondChannelLogin(OnLoginNotifyDel onNotify)
    {
        // This shares the same delegate field as ChannelLogin, so only one login of either kind
        // can be pending.
        m_onLonginNotifyDelegate = onNotify;
        GetUnityPlayer().CallStatic("FacebookLogin");
    }

    /// <summary>
    /// call from java jni
    /// </summary>
    /// <param name="json"></param>
    void OnLoginNotify(string json)
    {
        if (m_onLonginNotifyDelegate == null)
        {
            Debug.LogError("m_onLonginNotifyDelegate IS NULL");
            return;
        }
        Debug.Log("login notify received");
        bool success = false;
        MyJson.JsonNode_Object jsonNode_Obj = null;

        // A parse error or a bad "success" value is caught and treated as a failed login;
        // jsonNode_Obj is then not used.
        try {
            jsonNode_Obj = (MyJson.JsonNode_Object)MyJson.Parse(json);
            success = jsonNode_Obj["success"].AsBool();
        } catch(Exception e) {
            success = false;
            Debug.LogException(e);
        }

        if (success)
        {
            //save auth result data
            MyJson.IJsonNode token_node = null;
            // If "token" is missing, it returns without calling or clearing the delegate.
            if(jsonNode_Obj.TryGetValue("token", out token_node)) {
                loginRes.user_pwd = token_node.AsString();
            } else {
                Debug.LogError("The Key 'token' missed , please recheck logic");
                return;
            }
            Debug.Log("token received");

            //save pay sku enums
            paySkuList.Clear();
            // It reads queryitem0, queryitem1 and so on up to PAY_SKU_TOTAL_NUM, and stops at the
            // first missing index; if queryitem0 and queryitem2 are present, only queryitem0 is
            // kept.
            for (int i = 0; i < PAY_SKU_TOTAL_NUM; i++) {
                MyJson.IJsonNode query_item = null;
                if (jsonNode_Obj.TryGetValue("queryitem" + i, out query_item)) {
                    paySkuList.Add(query_item.AsString());
                } else {
                    Debug.Log("consume check finish , go on");
                    break;
                }
            }

            m_onLonginNotifyDelegate(success,  "login success");
            m_onLonginNotifyDelegate = null;
        }
        else
        {
            // The failure path also invokes and clears the delegate, so a new login can start.
            m_onLonginNotifyDelegate(success, "login success");
            m_onLonginNotifyDelegate = null;
        }

    }

    public override bool OpenActiveCode()
    {
        return false;
    }

	public override void ChannelLogout()
	{

        // Google accounts skip the Java logout call.
        if (Instance.overSeasAcType == proto.AccountType.ACCOUNT_GOOGLE)
        {
            return;
        }
        GetUnityPlayer().CallStatic("logOut");
	}

	public override bool ChannelSwitchUser(bool switchToLaunchUser)
	{
        Debug.Log("SDKManager.ChannelSwitchUser() TODO:");
		return false;
	}

	public override proto.AccountType GetAccountType()
	{
		return Instance.overSeasAcType;
	}

	public override proto.PayType GetPayType()
	{
        return proto.PayType.PAYT_GOOGLE_PAY;
	}

    public void LaunchPay(OnPayNotifyDel del, string gameCoin = "100", string productID = "0", bool canChange = true)
    {
        m_onPayNotifyDelegate = del;

        // The order string joins zone_id, guid, order_id and order_cp_id with "|"; for example, 1,
        // 42, 7 and 9 give "1|42|7|9".
        string cp_order = loginRes.zone_id + "|" + loginRes.guid + "|" + loginRes.order_id
                        + "|" + loginRes.order_cp_id;

        GetUnityPlayer().CallStatic("StartPay", productID, cp_order, gameCoin, loginRes.order_price.ToString());
    }

    void OnPayNotify(string json)
    {

        if(m_onPayNotifyDelegate == null)
        {
            Debug.LogError("m_onPayNotifyDelegate IS NULL");
            return;
        }

        Debug.Log("json node : " + json);

        bool success = false;
        MyJson.JsonNode_Object jsonNode_Obj = null;

        try {
            jsonNode_Obj = (MyJson.JsonNode_Object)MyJson.Parse(json);
            success = jsonNode_Obj["success"].AsBool();
        } catch(Exception e) {
            success = false;
            Debug.LogException(e);
        }
 
        if(success) {
            string receipt = string.Empty;

            MyJson.IJsonNode token_node = null;
            if (jsonNode_Obj.TryGetValue("token", out token_node)) {
                // If the token is present but empty, it returns without invoking or clearing the
                // delegate.
                if(string.IsNullOrEmpty(token_node.AsString())) {
                    Debug.LogError("Google pay : token is null");
                    return;
                }
                receipt = token_node.AsString();
            } else {
                Debug.LogError("The Key 'token' missed , please recheck logic");
                return;
            }

            m_onPayNotifyDelegate(true, receipt);
            m_onPayNotifyDelegate = null;
        } else {
            // A failed pay reports a null receipt.
            m_onPayNotifyDelegate(false, null);
            m_onPayNotifyDelegate = null;
        }
    }

    /// <summary>
    /// callback from jni
    /// </summary>
    /// <param name="json"></param>
    void ConsumeCheck(string json)
    {
        Debug.Log("json node : " + json);
        MyJson.JsonNode_Object jsonNode_Obj = null;

        try {
            jsonNode_Obj = (MyJson.JsonNode_Object)MyJson.Parse(json);
            string store = jsonNode_Obj["storeid"].AsString();

            int receiptID = -1;
            // A storeid that is not an integer stops here, before anything is stored.
            if (!int.TryParse(store, out receiptID)) {
                Debug.LogError("store id is not a value type");
                return;
            }

            BuyStoreReceipt buyStore = new BuyStoreReceipt();
            buyStore.receipt = jsonNode_Obj["receipt"].AsString();
            buyStore.receiptID = receiptID;
            buyStore.isCancel = false;
             
            // The receipt is stored under the "orderid" value; if any step in this block throws,
            // the exception is logged and nothing is added.
            Instance.ordercpid_receipt_map.Add(jsonNode_Obj["orderid"].AsString(), buyStore);
        } catch(Exception e) { 
            Debug.LogException(e);
        }
    }

    public override void ResetReceipt(string cp_order, bool paySuccess)
    {
        // The base reset runs first, and the Java ConsumeSync call follows only when payment
        // succeeded.
        base.ResetReceipt(cp_order, paySuccess);

        if (paySuccess)
        {
            GetUnityPlayer().CallStatic("ConsumeSync");
        }

    }

    /// <summary>
    /// callback from jni
    /// </summary>
    /// <param name="json"></param>
    void ConsumeNotify(string json)
    {
        Debug.Log("json node : " + json);
        // This only logs the consume result; no callback is invoked.
        bool success = false;
        MyJson.JsonNode_Object jsonNode_Obj = null;

        try {
            jsonNode_Obj = (MyJson.JsonNode_Object)MyJson.Parse(json);
            success = jsonNode_Obj["success"].AsBool();
        } catch(Exception e) {
            success = false;
            Debug.LogException(e);
        }
        Debug.Log("Consume state:" + success);
    }


    /// <summary>
    /// Fix soluction : querry consume then restore the receipt ,just the engine prepare
    /// must coll it again after relogin a correct user
    /// </summary>
	public override void CheckConsume()
	{
        // Only the first call while haveCheck is false sends QueryCheckConsume, and it then sets
        // the flag so later calls do nothing.
        if (!haveCheck)
        {
            GetUnityPlayer().CallStatic("QueryCheckConsume");
            haveCheck = true; 
        }  
		
	}

    /// <summary>
    ///  Fix soluction : query consume and reset the consume statement.
    ///  solve pre item not be consumed
    /// </summary>
    public override void ResetConsume()
    {
        GetUnityPlayer().CallStatic("ResetAll");
    }

    public override void SendAvidlyData(int code , AvidlyPoint key, string datainfo)
    {
     string avidlyKey = null ;
       // An unmapped key, or one mapped to an empty string, is logged and the Java call is
       // skipped.
       avidlyPointKey.TryGetValue(key, out avidlyKey);
        if(string.IsNullOrEmpty(avidlyKey))
        {
            Debug.LogError("this key dismatched " + key.ToString());
            return;
        }

        GetUnityPlayer().CallStatic("CustomData",code,avidlyKey,datainfo);
    }

    public override void JumpToUrl(string str)
    {
        GetUnityPlayer().CallStatic("JumpToUrl", str);
    }
    /// <summary>
    /// This delegate is not cleared after use, so it stays set until the next ShareSomething
    /// replaces it.
    /// </summary>
    ShareDelegate shareDelegate;
    public override void ShareSomething(string title  ,string content ,ShareDelegate sd)
    {
        shareDelegate = sd;
        GetUnityPlayer().CallStatic("Share",title,content);
    }
    void OnshareNotify(string json )
    {
        Debug.Log("json node : " + json);
        bool success = false;
        MyJson.JsonNode_Object jsonNode_Obj = null;

        try {
            jsonNode_Obj = (MyJson.JsonNode_Object)MyJson.Parse(json);
            success = jsonNode_Obj["success"].AsBool();
        } catch(Exception e) {
            success = false;
            Debug.LogException(e);
        }
        // The callback runs only if one was set, and a parse failure reports false.
        if(shareDelegate != null)
            shareDelegate(success);

        Debug.Log("share state:" + success);
    }
}
