/*
 * Holds the client's state for a seven-day beginner mission event as one process-wide instance.
 * UpdateBeginnerTask merges server messages into the task list and the day, completion,
 * final-award and purchase-flag fields, then refreshes whichever panels are visible. The query
 * methods combine that state with the G_BEGINNER_MISSION global record, whose rst_int rows list
 * mission ids per zero-based day, and with the beginner store table. They decide whether icons,
 * red dots and flash-sale hints show. LastTime writes the time left in the seven days after role
 * creation into a label.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using DorneLix.UI;
using DorneLix.Network;
using DorneLix.Table;
using System;
using DorneLix.Util;

namespace DorneLix
{
    internal sealed class BeginnerMissionManager
    {
        /// <summary>
        /// CurrentDay counts from 1. The methods convert it to an index with CurrentDay - 1 and
        /// treat indexes outside 0 to 6 as outside the event.
        /// </summary>
        public int CurrentDay = 1;
        public uint DynamicInfo_Version;
        public int CurrentCompleteCnt;
        public bool FinalAwardFlag = false;
        /// <summary>
        /// Purchase bits, read through GetBeginnerMissionFlashSaleHasBuyFlag with index day - 1.
        /// </summary>
        public int buy_flags = 0;
		/// <summary>
		/// Once SetEnter has run, IsRedDotIcon switches from today's open missions to submittable
		/// missions on any day.
		/// </summary>
		public bool red_dot_has_enter = false;

        List<MissionAcceptedInfo> beginner_task_list_ = new List<MissionAcceptedInfo>();

        static BeginnerMissionManager s_instance = new BeginnerMissionManager();
        public static BeginnerMissionManager Instance { get { return s_instance;} }
		public List<MissionAcceptedInfo> BeginnerTaskList{ get {return beginner_task_list_; } }

		/// <summary>
		/// Looks at every task regardless of day and returns true as soon as one is in kSubmit.
		/// </summary>
		public bool CanMissionSubmit()
		{
			for(int i = 0;i < beginner_task_list_.Count;i++)
			{
				MissionAcceptedInfo info = beginner_task_list_[i];
				if(info.state == MissionState.kSubmit)
				{
					return true;
				}
			}
			return false;
		}

        public void CleanUp()
        {
            // DynamicInfo_Version, CurrentCompleteCnt and buy_flags keep their values.
            beginner_task_list_ = new List<MissionAcceptedInfo>();
            CurrentDay = 1;
			red_dot_has_enter = false;
			FinalAwardFlag = false;
        }

        /// <summary>
        /// 对应主界面的按钮
        /// </summary>
        public bool IsRedDotIcon()
        {
			// Before SetEnter, the dot shows when any mission id in today's row has a task that is
			// not kAchieved; for example, CurrentDay 3 reads row 2. After SetEnter, it shows when
			// CanAwardDay is true for any day 0 to 6. A CurrentDay above 7 gives false on the
			// first path.
			if(!red_dot_has_enter)
			{
	            int current_day_index = CurrentDay - 1;
	            if (current_day_index >= 7 || current_day_index < 0)
	                return false;

	            bool flag = false;

	            table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_BEGINNER_MISSION");
	            if (current_day_index >= 0 && current_day_index < record.rst_int.Count)
	            {
	                for (int i = 0; i < record.rst_int[current_day_index].value.Count; ++i)
	                {
	                    int id = record.rst_int[current_day_index].value[i];
                        for (int j = 0; j < beginner_task_list_.Count; j++)
                        {
                            MissionAcceptedInfo info = beginner_task_list_[j];
                            if (id == info.id && info.state != MissionState.kAchieved)
                            {
                                flag = true;
                                break;
                            }
                        }
	                }
	            }

	            return flag;
			}
			else
			{
				for (int j = 0; j < 7; j++)
				{
					if(CanAwardDay(j))
					{
						return true;
					}
				}
				return false;
			}
        }

        /// <summary>
        /// Looks for a store row whose day has arrived (day &lt;= CurrentDay) and whose bit at day
        /// - 1 is unset. Without needGetMoneyEnough, the first such row is enough. With it, the row
        /// must also be affordable: gold when money is 0, diamond otherwise. On day 3, a day-2 item
        /// priced 100 gold does not count with 80 gold.
        /// </summary>
        public bool FlashSaleHasGoodsBuy(bool needGetMoneyEnough =false)
        {
            int current_day_index = CurrentDay - 1;
            if (current_day_index >= 7 || current_day_index < 0)
                return false;

            List<table.StoreBeginnerRecord> list = TableManager.Instance.store_beginner_.RecordList;
            if (null == list)
                return false;

            for (int i = 0; i < list.Count; i++)
            {
                bool has_buy_flag = Instance.GetBeginnerMissionFlashSaleHasBuyFlag(list[i].day - 1);  
                if (!has_buy_flag && list[i].day <= CurrentDay)
                {
                    if (needGetMoneyEnough)
                    {
                        if (list[i].money == 0)
                        {
                            if(UserManager.Instance.DynamicInfo.gold >= list[i].price)
                            {
                                return true;
                            }
                        }
                        else
                        {
                            if (UserManager.Instance.DynamicInfo.diamond >= list[i].price)
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            return false;
        }
		
		public void SetEnter()
		{
			red_dot_has_enter = true;
		}


        /// <summary>
        /// Hidden while the NewMission function is closed or from day 8 on. Any CurrentDay up to 6,
        /// including 0 or below, shows. On day 7 it shows while any task in the whole list is not
        /// kAchieved, provided row 6 exists, or while completions exist and the final award is not
        /// taken.
        /// </summary>
        public bool DisplayFlag()
        {
            bool flag = UserManager.Instance.IsFuncOpen(table.FunctionID.NewMission);
            if (!flag)
                return false;

            int current_day_index = CurrentDay - 1;
            if (current_day_index >= 7)
                return false;

            if (current_day_index < 6)
            {
                return true;
            }
            else
            {
                bool can_take_flag = false;
                table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_BEGINNER_MISSION");
                if (current_day_index >= 0 && current_day_index < record.rst_int.Count)
                {
                    for (int i = 0; i < beginner_task_list_.Count; ++i)
                    {
                        MissionAcceptedInfo info = beginner_task_list_[i];

                        if (info.state != MissionState.kAchieved)
                        {
                            can_take_flag = true;
                            break;
                        }
                    }
                }
                return can_take_flag || (CurrentCompleteCnt > 0 && !FinalAwardFlag);
            }
        }

        /// <summary>
        /// Only today or earlier days qualify. For example, with CurrentDay 2, index 2 returns
        /// false without checking. Otherwise the result is true when one of that day's listed ids
        /// has a task in kSubmit.
        /// </summary>
        public bool CanAwardDay(int current_day_index)
        {
            if (current_day_index >= 7 || current_day_index < 0)
                return false;

            if (current_day_index > CurrentDay - 1)
                return false;

            bool flag = false;
            table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_BEGINNER_MISSION");
            if (current_day_index >= 0 && current_day_index < record.rst_int.Count)
            {
                for (int i = 0; i < record.rst_int[current_day_index].value.Count; ++i)
                {
                    int id = record.rst_int[current_day_index].value[i];
                    for (int j = 0; j < beginner_task_list_.Count; j++)
                    {
                        MissionAcceptedInfo info = beginner_task_list_[j];
                        if (id == info.id && info.state == MissionState.kSubmit)
                        {
                            flag = true;
                            break;
                        }
                    }
                }
            }

            return flag;
        }
        
        /// <summary>
        /// A full message replaces the list with the message's own list object. A partial one
        /// updates matching ids in place, copying key, state and only the first objects entry, and
        /// appends ids not yet known. Scalar fields change only when their Specified flag is set,
        /// so omitted fields keep their old values.
        /// </summary>
        public void UpdateBeginnerTask(proto.MSG_SC_BTaskInfo message)
        {
            DynamicInfo_Version = message.version;

            if (message.is_full)
            {
                beginner_task_list_ = message.mission;
            }
            else
            {
                foreach (MissionAcceptedInfo info_from_sever in message.mission)
                {
                    bool flag = false;
                    foreach (MissionAcceptedInfo info in beginner_task_list_)
                    {
                        if (info_from_sever.id == info.id)
                        {
                            info.key = info_from_sever.key;
                            info.objects[0] = info_from_sever.objects[0];
                            info.state = info_from_sever.state;
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        beginner_task_list_.Add(info_from_sever);
                    }
                }
            }
            
            if (message.cur_daySpecified){
                CurrentDay = message.cur_day;
            }
            if (message.complete_mission_numSpecified)
            {
                CurrentCompleteCnt = message.complete_mission_num;
            }
            if (message.final_awardSpecified)
            {
                FinalAwardFlag = message.final_award;
            }
            if (message.buy_flagsSpecified)
            {
                buy_flags = message.buy_flags;
            }

            if (UIManager.Instance.IsPanelVisible<OpenServiceTaskPanel>())
            {
                UIManager.Instance.GetPanel<OpenServiceTaskPanel>().FreshData();
            }
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>().FreshBeginnerTaskIcon();
            }
        }

        /// <summary>
        /// Returns -1 for a null label.
        /// </summary>
        public int LastTime(UILabel lb_time_desc, bool is_main_panel = true)
        {
            if(lb_time_desc == null)
            {
                return -1;
            }
            // 604800 seconds.
            long show_limit = 7 * 24 * 60 * 60;
            // The remaining span is GameClock.ToDateTime of seven days minus GameClock.ToDateTime
            // of the role's age in seconds.
            var cha = GameClock.ToDateTime(show_limit) - GameClock.ToDateTime((GameClock.nowTS - UserManager.Instance.DynamicInfo.role_create_time));
            int day = cha.Days;
            int hour = cha.Seconds;
            lb_time_desc.text = string.Empty;
           

            // The text comes from TimeSpan's d.hh:mm:ss.fffffff form. With 2 days 5 hours 30
            // minutes left, the label reads 2, the localized day word and 05:30. Under a day it
            // shows hh:mm:ss. With no time left the label stays empty.
            if (cha.Ticks > 0)
            {
                string[] arr_txt = cha.ToString().Split('.');
                if (day > 0)
                {
					lb_time_desc.text += day.ToString() + StringTable.getValue("D_MAIN_TIME_DAY");
                    string[] curr_time = arr_txt[1].Split(':');
                    lb_time_desc.text += curr_time[0] + ":" + curr_time[1];
                }
                else
                {
                    lb_time_desc.text += arr_txt[0];
                }
            }

            // The returned value is the span's Seconds component. It is negated when less than a
            // day is left, and -1 replaces zero in that case.
            if (day > 0)
            {
                return hour;
            }
            else
            {
                if(hour == 0)
                {
                    return -1;
                }
                return hour * -1;
            }
        }

        public void Send_MSG_CS_BuyBeginnerItem(int day)
        {
            // The day is sent as given; GetBeginnerMissionFlashSaleHasBuyFlag uses the zero-based
            // index.
            MSG_CS_BuyBeginnerItem msg = new MSG_CS_BuyBeginnerItem();
            msg.day = day;
            NetworkManager.Instance.SendMessage(msg);
        }

        //获得闪购商品是否已经购买

        public bool GetBeginnerMissionFlashSaleHasBuyFlag(int index)
        {
            // buy_flags of zero or below gives false at once. Otherwise BitConverter turns the int
            // into bytes in machine byte order, BitFlagSetProxy reads them, and the index is cast
            // to uint.
            bool has_buy_flag = false;
            if(buy_flags > 0)
            {
                BitFlagSetProxy help = new BitFlagSetProxy();
                byte[] t_arr1 = BitConverter.GetBytes(buy_flags);
                help.Init(t_arr1);
                if (help.GetFlagByIndex((uint)index))
                {
                    has_buy_flag = true;
                }
            }
            return has_buy_flag;
        }
    }
}
