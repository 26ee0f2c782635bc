// Stand-in for the publisher's account service that the SDK calls (account and guest login, registration,
// verify codes, account transfer codes): there is no account service here, so every sign-in and registration is
// answered with the device's guest account, and a transfer code is issued for the signed-in user but never verified.
using System;

public abstract partial class BaseSDKManager
{
    /// <summary>A transfer code for the signed-in account: the device it was issued on, the code, and when it expires.</summary>
    public class GetTransformCodeInfo
    {
        public string udid;
        public string code;
        public string time;
    }

    static MyJson.JsonNode_Object GuestReply(string account)
    {
        var reply = new MyJson.JsonNode_Object();
        reply["status"] = new MyJson.JsonNode_ValueNumber(0);
        reply["uin"] = new MyJson.JsonNode_ValueString(account);
        reply["account"] = new MyJson.JsonNode_ValueString(account);
        reply["password"] = new MyJson.JsonNode_ValueString(string.Empty);
        reply["guestflag"] = new MyJson.JsonNode_ValueNumber(1);
        return reply;
    }

    public void DorneLixLogin(Action<MyJson.JsonNode_Object> onReply, string account, string password)
    {
        DorneLixGuestLogin(onReply);
    }

    public void DorneLixGuestLogin(Action<MyJson.JsonNode_Object> onReply)
    {
        onReply(GuestReply("guest_" + DeviceInfoManager.Instance.GetIMEI()));
    }

    public void DorneLixRegister(Action<MyJson.JsonNode_Object> onReply, string account, string password, string verifyCode)
    {
        DorneLixGuestLogin(onReply);
    }

    public void DorneLixVerifyCode(string account, Action<MyJson.JsonNode_Object> onReply)
    {
        var reply = new MyJson.JsonNode_Object();
        reply["status"] = new MyJson.JsonNode_ValueNumber(0);
        onReply(reply);
    }

    public void GetTransformCode(Action<GetTransformCodeInfo> onReply)
    {
        onReply(new GetTransformCodeInfo { udid = DeviceInfoManager.Instance.GetIMEI(), code = loginRes.account, time = string.Empty });
    }

    /// <summary>No service knows the code, so it never verifies.</summary>
    public void VerifyTransformCode(Action<string, string, string, bool> onReply, string code)
    {
        onReply(code, string.Empty, string.Empty, false);
    }
}
