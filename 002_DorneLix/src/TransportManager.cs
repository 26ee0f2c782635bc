/*
 * Caches transport data from the server and uses it to drive the BlackIronCarPanel. FreshTimesInfo
 * stores the sync message behind the carry and rob counters. TransportOpenIInfo stores the open
 * message and either feeds a visible panel or loads and opens one. The open message also decides
 * whether InitHeroOnNormalShip empties the main lineup, and TransportShip looks ships up in it.
 * DiskTransportData keeps an age-limited list of invited friends on disk.
 */
using System.Collections.Generic;
using DorneLix.Network;
using proto;
using DorneLix.UI;
using UnityEngine;
using DorneLix;
using DorneLix.Table;
using System;

namespace DorneLix
{

    // 运输
    public class TransportManager
    {

        
        /// <summary>
        /// Last sync message. The counter properties read it without a null check, so
        /// FreshTimesInfo must have run first; CleanUp sets it back to null.
        /// </summary>
        public MSG_SC_TransportSynInfo _transport_info;
        private proto.MSG_SC_TransportOpen open_info;
        // 运输武将GroupList的配置
        private LineUpAdjust lineup_adjust_normal;

        /// <summary>
        /// Age limit in minutes for saved invited friends in DiskTransportData.
        /// </summary>
        private double MAX_TOTAL_MINITES = 120f;

        private TransportManager() {
        }

        /// <summary>
        /// The only instance, created on type initialisation, since the constructor is private.
        /// </summary>
        static TransportManager instance = new TransportManager();
        public static TransportManager Instance
        {
            get { return instance; }
        }

        public proto.MSG_SC_TransportSynInfo DynamicTransportInfo {
                        get { return _transport_info; }
        }

        public int CarryTimes
        {
            get { return _transport_info.carry_times; }
        }

        public int RobTimes
        {
            get { return _transport_info.rob_times; }
        }

        public List<MSG_SC_TransportSynInfo.CarryInfo> CompleteTime
        {
            get { return _transport_info.carry_info_list; }
        }

        public bool isOneShipOnCarrying
        {
            // True when the last open message lists exactly one carry entry; this needs
            // TransportOpenIInfo to have stored a message.
            get { return open_info.carry_info_list.Count == 1; }
        }

        public LineUpAdjust ListLineUpAdjust
        {
            get { return lineup_adjust_normal; }
        }


        /// <summary>是否加载过DISK文件</summary>
        public bool NeedReadDiskData
        {
            get;
            set;
        }
        //获取被邀请人ID
        public ulong BeInvitedFrienndID
        {
            get;
            set;
        }
        public uint InvitedTime
        {
            get;
            set;
        }


       

        public void CleanUp()
        {
            _transport_info = null;
        }
        //服务器返回--打开界面刷新
        public void FreshTimesInfo(MSG_SC_TransportSynInfo message)
        {
            _transport_info = message;
            // The stored message is always replaced, but the panel is refreshed only if it already
            // exists.
            if (UIManager.Instance.IsPanelExist<BlackIronCarPanel>())
            {
                UIManager.Instance.GetPanel<BlackIronCarPanel>(null).FreshCarryAndRobTimeInfo();
            }
        }

        //服务器返回--打开界面刷新
        public void TransportOpenIInfo(MSG_SC_TransportOpen message)
        {
            open_info = message;
            //插入代码：检查如果在界面打开的状态来刷新界面数据
            if (UIManager.Instance.IsPanelVisible<BlackIronCarPanel>())
            {
                UIManager.Instance.GetPanel<BlackIronCarPanel>(null).Handler_MSG_SC_TransportOpen(message);
            }
            else
            {
                UIManager.Instance.StartCoroutine(
                    UIManager.Instance.AsyncGetPanel<BlackIronCarPanel>(
                        new UIManager.OnGetPanelFinish(delegate(Panel panel)
                        {
                            NeedReadDiskData = true;
                            BlackIronCarPanel transPanelBack = (BlackIronCarPanel)panel;
                            transPanelBack.Open(message);
                        }), false, false));
            }

        }




        public void InitHeroOnNormalShip()
        {
            // A new adjuster over the main lineup is built on every call, replacing the previous
            // one.
            lineup_adjust_normal = new LineUpAdjust();
            lineup_adjust_normal.Attach(LineUpManager.Instance.GetLineUpProxyByType(LineUpType.LINE_UP_MAIN));

            //运输过，需要清空前置机，存储图标
             if (instance.isOneShipOnCarrying)
             {
                 for (int i = 0; i < lineup_adjust_normal.GetProxy().ListUpHeroList().Count; i++)
                 {
                     lineup_adjust_normal.GetProxy().ListUpHeroList()[i].SetEmpty();
                 }
             }

        }


        public TransportCarryInfo TransportShip(int id)
        {
            // Returns the first carry entry with the given id, or null.
            for (int i = 0; i < open_info.carry_info_list.Count; i++)
            {
                if (id == open_info.carry_info_list[i].id)
                {
                    return open_info.carry_info_list[i];
                }
            }
            return null;
        }

        public void DiskTransportData(UInt64 invitee_guid, UInt32 transport_time) {
            disk_data.TransportFriendData data = TransportFriend.disk_transport_friend;
            if (data == null) { 
                //存储好友
                data = new disk_data.TransportFriendData();
                TransportFriend.disk_transport_friend = data;
            }


            //删除120分钟以前的好友
            List<disk_data.UserTransportFriend> tempList = new List<disk_data.UserTransportFriend>();
            // Keeps only entries younger than 120 minutes measured against GameClock.now, and
            // copies the survivors back in order. E.g. an entry created 90 minutes ago stays,
            // while one 120 or more minutes old is dropped.
            for (int i = 0; i < data.friend_list.Count; i++)
            {

                DateTime currentTime = GameClock.ToDateTime(data.friend_list[i].create_time);
                TimeSpan span = GameClock.now - currentTime;
                double minute = span.TotalMinutes;
                if (minute < MAX_TOTAL_MINITES)
                {
                    tempList.Add(data.friend_list[i]);
                }
            }
            data.friend_list.Clear();
            for (int i = 0; i < tempList.Count; i++)
            {
                data.friend_list.Add(tempList[i]);
            }


            // The new invitee goes to the front whatever its own time. The data is then saved and
            // NeedReadDiskData is set to true.
            disk_data.UserTransportFriend item = new disk_data.UserTransportFriend();
            item.create_time = transport_time;
            item.invitee_guid = invitee_guid;
            data.friend_list.Insert(0, item);



            DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.TransportFriend);

            NeedReadDiskData = true;
        
        
        }
    }
}
