/*
 * Holds small string settings in memory as key-value pairs parsed from one string, where pairs are
 * split by ';' and a key is split from its value by '&'. GetDateString writes the same format
 * back, so values containing either character do not survive a round trip. InitData must run
 * first; until then reads return their default and writes are dropped with a warning. Every
 * SaveData, including one triggered by a read of a missing key, asks DiskDataManager to save the
 * LocalData type.
 */
using proto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using DorneLix.TableMetaInfo;
using DorneLix.Table;
using table;
using DorneLix.Network;
using DorneLix.UI;

namespace DorneLix
{
	/// <summary>
	/// 本地存储管理器
	/// </summary>
    public class LocalSaveDataManager
    {
        static LocalSaveDataManager s_instance = new LocalSaveDataManager();
        public static LocalSaveDataManager Instance
        {
            get { return s_instance; }
        }
        /// <summary>
        /// Set by InitData; until then GetDataByKey and SaveData do nothing but warn.
        /// </summary>
        private bool isInit = false;
        //每日推送
        public static string AnnouncementPanelPushFlag = "localdata0";
        //游戏公告
        public static string PusGameAnnouncementDay = "localdata1";
        //新人Id
        public static string NewHeroId= "localdata2";

        Dictionary<string, string> mDataDic = new Dictionary<string, string>();

        string diskData = string.Empty;

        public void InitData(string pData)
        {
            diskData = pData;
            mDataDic.Clear();
            // Example: "a&1;b&2;" gives a=1 and b=2. The empty piece after the last ';' fails the
            // Length > 1 check, a later duplicate key overwrites an earlier one, and any text
            // after a second '&' is dropped.
            var tempDics = diskData.Split(';');
            for (int i = 0; i < tempDics.Length; i++)
            {
                var _tempDic = tempDics[i].Split('&');
                if (_tempDic != null && _tempDic.Length > 1)
                {
                    if (!mDataDic.ContainsKey(_tempDic[0]))
                    {
                        mDataDic.Add(_tempDic[0], _tempDic[1]);
                    }
                    else
                    {
                        mDataDic[_tempDic[0]] = _tempDic[1];
                    }
                    
                }
            }
            isInit = true;
        }


        /// <summary>
        /// A missing key stores defaultValue and triggers a disk save, so a read can cause a write.
        /// </summary>
        public string GetDataByKey(string key, string defaultValue = "")
        {
            if (!isInit)
            {
                Debug.LogWarning("not init local Data");
                return defaultValue;
            }
            if (mDataDic.ContainsKey(key))
            {
                return mDataDic[key];
            }
            SaveData(key, defaultValue);
            return defaultValue;
        }
        public void SaveData(string key, string value)
        {
            if (!isInit)
            {
                Debug.LogWarning("not init local Data");
                return;
            }
            if (mDataDic.ContainsKey(key))
            {
                mDataDic[key] = value;
            }
            else
            {
                mDataDic.Add(key, value);
            }
            DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.LocalData);
            
        }


        /// <summary>
        /// Each pair is followed by ';', giving text such as "a&amp;1;b&amp;2;", which InitData
        /// parses back.
        /// </summary>
        public string GetDateString()
        {
            StringBuilder diskDataStr = new StringBuilder();
            foreach (var keyValue in mDataDic)
            {
                diskDataStr.Append( keyValue.Key + "&" + keyValue.Value + ";");
            }
            
            return diskDataStr.ToString();
        }
        

	}



}
