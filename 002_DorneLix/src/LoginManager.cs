/*
 * Keeps the login-side client state in one shared instance: the saved account history, the current
 * account and password, the session encryption key and the command ids that skip it, a 60-second
 * countdown, and some login choices that depend on the SDK account type. Account reads and writes
 * go through ShareGlobal.disk_share_global_, and SaveAccountData writes it to disk through
 * DiskDataManager. CleanUp must run before any encryption lookup, because it is the only place
 * that fills FixEncryptCmds. GetEncryptShareKey and GetEncryptType then send each command id
 * either to the fixed AES.Key or to EncryptShareKey.
 */
namespace DorneLix{
    using UnityEngine;
    using System.Collections;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using System;
    using DorneLix.Network;
    using DorneLix.UI;
    using DorneLix.Scene;
    using table;
    using disk_data;
    using DorneLix.Util;
    using proto;

    public class LoginManager
    {
        /// <summary>
        /// How a saved account is known to the server.
        /// </summary>
        public enum ServerUserType
        {
            UT_NORMAL = 0,
            UT_GUEST = 1,
        }

        /// <summary>
        /// Command ids encrypted with the fixed AES.Key instead of the session key. It is null
        /// until CleanUp builds it.
        /// </summary>
        public List<UInt32> FixEncryptCmds;

        public bool IsLogOut
        {
            get { return isOut; }
            set { isOut = value; }
        }
        /// <summary>
        /// Session key returned for every command not in FixEncryptCmds. CleanUp resets it to null,
        /// so those commands get a null key until it is set again.
        /// </summary>
        public byte[] EncryptShareKey;
		public string GSNewAccount = string.Empty;
        public string ChargeCbUrl = string.Empty;
        public int send_data_times = 0;
        public int openLoginTimes
        {
            get 
            { 
                return openLoaingTimes;
            }
            set
            {
                openLoaingTimes = value;
            }
        }
        public bool autoLogin = true;
        public bool isFirstEnterGame = true;
        public bool isFirstEnterMainFromLogin = true;
        public AccountType Path = AccountType.AccountType_NONE;

        /// <summary>
        /// Created eagerly when the class is first used; Instance always returns this same object.
        /// </summary>
        private static LoginManager s_instance = new LoginManager();
        public static bool IsPopAnnounce = false;
        public static LoginManager Instance{
            get{ return s_instance; }        
        }
        
        public bool openTermPanel
        {
            get;
            set;
        }
        public string overseaAccount = string.Empty;
        public string CurrentAccount = string.Empty;
        public string CurrentPwd = string.Empty;

        /// <summary>
        /// Whole seconds left in the countdown. Only Begin writes it and countTimer reads it; it is
        /// 0 when idle or expired.
        /// </summary>
        float mTimer = 0;
        public float countTimer
        {
            get
            {
                return mTimer;
            }
        }
        bool isOut;
        int openLoaingTimes;
        public void CleanUpAccountData()
        {
            // Clears only the fields in memory; the saved history on disk is left as it is.
            CurrentAccount = CurrentPwd = string.Empty;
        }
        /// <summary>
        /// Resets session state and rebuilds FixEncryptCmds from a new list, so calling it twice
        /// does not duplicate entries.
        /// </summary>
        public void CleanUp(){
            EncryptShareKey = null;
            mCurrentPartInfo = null;
            FixEncryptCmds = new List<UInt32>();
            openTermPanel = false;
            FixEncryptCmds.Add(111u);
            FixEncryptCmds.Add(112u);
            FixEncryptCmds.Add(113u);
            FixEncryptCmds.Add(114u);
            FixEncryptCmds.Add(128u);
            FixEncryptCmds.Add(200u);
            FixEncryptCmds.Add(201u);
            FixEncryptCmds.Add(117u);
        }

        public string GetAcount()
        {
            // Returns null when no shared disk data is loaded; otherwise returns the account most
            // recently passed to SaveAccountData.
            disk_data.ShareGlobal share_data = ShareGlobal.disk_share_global_;
            if (share_data == null)
                return null;

            return share_data.account;
        }



        public string GetPassward()
        {
            disk_data.ShareGlobal share_data = ShareGlobal.disk_share_global_;
            if (share_data == null)
                return null;

            // Returns the password of the first history entry whose account equals the current
            // one, or null when none matches, for example after that entry was trimmed from the
            // history.
            for (int i = 0; i < share_data.account_history_list.Count; i++)
            {
                if (share_data.account == share_data.account_history_list[i].account)
                {
                    return share_data.account_history_list[i].password;
                }
            }
            return null;
        }

        public bool FilterCheckAccount(string account)
        {
            // The account must be one or more ASCII letters, digits, '/' or '@'. An empty string
            // fails because of the '+'.
            if (!System.Text.RegularExpressions.Regex.IsMatch(account, @"^[A-Za-z0-9/@]+$"))
            {
                UIManager.Instance.Notice(Locale.Text.login_account_error_04, null);
                return false;
            }
            // Matches substrings against every filter table word, ignoring case, so a word "abc"
            // rejects "XAbCy". Null or empty records are skipped, since an empty word would match
            // every account.
            string dest = account.ToLower();
            for (int i = 0; i < TableManager.Instance.filter_.RecordList.Count; i++)
            {
                FilterRecord record = TableManager.Instance.filter_.RecordList[i];
                if (record == null || record.word.Length == 0)
                    continue;
                if (dest.Contains(record.word.ToLower()))
                {
                    UIManager.Instance.Notice(Table.StringTable.getValue("D_NAME_EXIST07"), null);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 退出游戏
        /// </summary>
        public void LogOut()
        {
            SDKManager.Instance.ChannelLogout();
            // ChannelLogout runs for every account type. The three listed types stop there and
            // stay in the current scene; all others set IsLogOut and load StartScene.
            switch (SDKManager.Instance.GetAccountType())
            {
                case AccountType.AccountType_XYSDK:
                case AccountType.AccountType_Baidu_Gfan_Sdk:
                case AccountType.AccountType_Huawei_SDK:
                    return;               
                default:
                    Instance.IsLogOut = true;
                    SceneManager.Instance.Load<StartScene>(null, false);
                    break;
            }
        }

        //------------------------------------------------------------
        //登录
        public PartInfo mCurrentPartInfo;
        public bool useMobileLogin = false;
        /// <summary>
        /// 游客账号，若有，返回账号密码
        /// </summary>
        public bool HaveGuest(ref string account, ref string pwd, ref string uid)
        {
            disk_data.ShareGlobal share_data = ShareGlobal.disk_share_global_;

            // Returns the first guest entry in history order, which is the guest saved most
            // recently. When it returns false, the ref arguments keep the caller's values.
            if (share_data != null 
                && share_data.account_history_list.Count > 0)
            {
                for (int i = 0; i < share_data.account_history_list.Count; i++ )
                {
                    UserAccount account_data = share_data.account_history_list[i];
                    if (account_data.is_guest)
                    {
                        account = account_data.account;
                        pwd = account_data.password;
                        uid = account_data.user_id;
                        return true;
                    }
                }
            }

             return false;
        }


        public void SaveAccountData(string account, string passwd, int acount_type, string user_id, bool is_guest = false)
        {
            
            disk_data.ShareGlobal share_data = ShareGlobal.disk_share_global_;

            // Creates and installs a new shared record when none exists, so the save always has a
            // target.
            if (share_data == null)
            {
                share_data = new disk_data.ShareGlobal();
                ShareGlobal.disk_share_global_ = share_data;
            }
            int delete_index = -1;

            // The loop does not break, so if the account appears more than once, only the last
            // match is removed.
            for (int i = 0; i < share_data.account_history_list.Count; i++)
            {
                if (share_data.account_history_list[i].account == account)
                {
                    delete_index = i;
                } 
            }
 
            if (delete_index != -1)
            {
               share_data.account_history_list.RemoveAt(delete_index);     
            }
            share_data.account = account;
            UserAccount account_data = new UserAccount();
            account_data.account = account;
            account_data.password = passwd;
            account_data.account_type = acount_type;
            account_data.is_guest = is_guest;
            account_data.user_id = user_id;
            // The newest entry goes to the front, which is why HaveGuest finds the most recent
            // guest first.
            share_data.account_history_list.Insert(0, account_data);

            // Keeps at most four entries. With four saved and a new account added, the count
            // becomes 5, over_flow_count is 1, and RemoveRange(4, 1) drops the oldest entry.
            int ACCOUNT_HISTORY_MAX_COUNT = 4;
            int over_flow_count = share_data.account_history_list.Count - ACCOUNT_HISTORY_MAX_COUNT;
            if (over_flow_count > 0)
            {
                share_data.account_history_list.RemoveRange(ACCOUNT_HISTORY_MAX_COUNT, over_flow_count);
            }

            // The trimmed history is written to disk on every call.
            DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.ShareGlobal);
        }
        public bool ShowAccountManageBtn()
        {          
            //账户管理按钮
            AccountType accountType = SDKManager.Instance.GetAccountType();
            // The listed SDK account types hide the account management button; every other type
            // shows it.
            if (accountType == AccountType.AccountType_FWL_SDK      ||
                accountType == AccountType.AccountType_Huawei_SDK||
                accountType == AccountType.AccountType_Wan853Sdk||
                accountType == AccountType.AccountType_DORNELIX_SDK ||
                accountType == AccountType.AccountType_Xiuxian||
                accountType == AccountType.AccountType_U8SDk||
                accountType == AccountType.AccountType_9130){

                return false;
            }
            return true;
        }
        public void SendInitRoleMsg(uint id)
        {
            MSG_CS_InitRoleState cs = new MSG_CS_InitRoleState();
            cs.part_id  = id;
            NetworkManager.Instance.connection.Send(cs, /*isEncrypt*/true);
        }
        ///////////////////////////////////////////////////////////////////////////////////////////////
        public byte[] GetEncryptShareKey(UInt32 cmdid)
        {
            // Uses the fixed key when the id is in FixEncryptCmds and the session key otherwise;
            // both methods need CleanUp to have run first.
            if (FixEncryptCmds.Contains(cmdid))
                return AES.Key;

            return EncryptShareKey;
        }
        public EncryptType GetEncryptType(UInt32 cmdid)
        {
            if (FixEncryptCmds.Contains(cmdid))
                return EncryptType.Fixed;
            return EncryptType.Dynamic;
        }

        public bool PusGameAnnouncement()
        {
            // Stores the day of the year when the flag was last reset. On the first call of a new
            // day, the push flag goes back to "0" and the announcement is offered again. The
            // method returns true only while the flag is "0"; any other stored value makes it
            // return false until the day changes.
            int today = GameClock.now.DayOfYear;
            int saveData = int.Parse(LocalSaveDataManager.Instance.GetDataByKey(LocalSaveDataManager.PusGameAnnouncementDay, "0"));
            if (today != saveData)
            {
                LocalSaveDataManager.Instance.SaveData(LocalSaveDataManager.PusGameAnnouncementDay, today.ToString());
                LocalSaveDataManager.Instance.SaveData(LocalSaveDataManager.AnnouncementPanelPushFlag, "0");
            }
            return LocalSaveDataManager.Instance.GetDataByKey(LocalSaveDataManager.AnnouncementPanelPushFlag, "0") == "0" ? true : false;
        }

        public int rekoosdkDebugNum = 0;
        public BaseSDKManager.GetTransformCodeInfo codeInfo;

        public void LoginStatus(int node)
        {
            // Reacts only for one SDK account type and ignores the node for all others. Node 0
            // shows nothing, nodes 7 and 8 share one message, and unlisted nodes show a generic
            // notice and log a warning.
            if (SDKManager.Instance.GetAccountType() == AccountType.AccountType_Elmero_SDK)
            {
                Debug.Log("DorneLix sdk result node : " + node);
                switch (node)
                {
                    case 0:
                        break;
                    case 1:
                        //3002018, "账号为空"
                        UIManager.Instance.Notice(Table.StringTable.getValue("ACCOUNT_TIPS_04"), null);
                        break;
                    case 2:
                        //6000003, "密码为空"
                        UIManager.Instance.Notice(Table.StringTable.getValue("ACCOUNT_TIPS_08"), null);
                        break;
                    case 3:
                        //3002014, "该账号已在其他方式登录中使用"
                        UIManager.Instance.Notice(Table.StringTable.getValue("ACCOUNT_TIPS_05"), null);
                        break;
                    case 4:
                        //3002034, "请勿输入非法字符"
                        UIManager.Instance.Notice(Table.StringTable.getValue("ACCOUNT_TIPS_11"), null);
                        break;
                    case 5:
                        //3002013, "输入的手机号无效
                        UIManager.Instance.Notice(Table.StringTable.getValue("ACCOUNT_TIPS_06"), null);
                        break;
                    case 6:
                        //3002010, "验证码错误"
                        UIManager.Instance.Notice(Table.StringTable.getValue("ACCOUNT_TIPS_07"), null);
                        break;
                    case 7:
                    case 8:
                        //3002026, "您输入的三利支付用户名过长"
                        UIManager.Instance.Notice(Table.StringTable.getValue("ACCOUNT_TIPS_09"), null);
                        break;
                    case 11:
                        //3002043, "游客账号无法进行该操作"
                        UIManager.Instance.Notice("游客账号无法进行该操作", null);
                        break;
                    default:
                        //6000009, "操作失败，请重试"
                        UIManager.Instance.Notice(Table.StringTable.getValue("ACCOUNT_TIPS_12"), null);
                        Debug.LogWarning("Node : " + node);
                        break;
                }
            }
        }


        ///倒计时
        public void BeginCountingTime()
        {
            // The coroutine runs on the UI manager, because this class has no MonoBehaviour of its
            // own to host it.
            UIManager.Instance.StopCoroutine(Begin());
            UIManager.Instance.StartCoroutine(Begin());
        }

        IEnumerator Begin()
        {
            // Measures elapsed time against GameClock.now on every frame instead of counting
            // frames, so slow frames do not stretch the countdown.
            DateTime timenow = GameClock.now;
            while (true)
            {
                // Example: 12.3 s after the start, spareTime is 47.7 and mTimer becomes 48. Once
                // 60 s have passed, mTimer is set to 0 and the coroutine ends.
                double spareTime = 60 - (GameClock.now - timenow).TotalSeconds;
                if (0 >= spareTime)
                {
                    mTimer = 0;
                    yield break;
                }
                mTimer = Mathf.CeilToInt((float)spareTime);
                yield return null;
            }
        }

    }
}
