/*
 * Keeps the VIP purchase state from MSG_SC_BuyInfo as a singleton: buy counts per VIP store item,
 * the daily award flag and level, and one red-packet claim flag per VIP level. The parse method
 * merges each message into that state and refreshes visible panels. The red-point checks combine
 * it with the player's vip_level from UserManager.DynamicInfo and the VIP store and addition
 * tables, so they expect a profile to exist. The Send_ methods only send requests and change no
 * local state.
 */
using UnityEngine;
using System.Collections.Generic;
using table;
using DorneLix.UI;
using DorneLix.Table;
using proto;
using DorneLix.Locale;
using DorneLix.Network;

namespace DorneLix
{
	public class VipManager
	{
		private static VipManager s_instance = new VipManager();
		public List<VipBuyTimesInfo> VipStoreBuy = new List<VipBuyTimesInfo>();
		public bool is_vip_daily_award = false;
		public int vip_daily_award_level = 0;
		public List<bool> vip_redpacket_award_flags = new List<bool>();

		public static VipManager Instance
		{
			get { return s_instance; }
		}

		public void CleanUp()
		{
			VipStoreBuy = new List<VipBuyTimesInfo>();
			is_vip_daily_award = false;
			vip_redpacket_award_flags = new List<bool>();
		}

		/// <summary>
		/// Only when is_vip_buy_full is present are the buy counts and the daily award flag
		/// touched. A true value replaces the red-packet flags and appends every buy entry, while
		/// false merges each entry by id. The daily award level is taken independently whenever it
		/// is present.
		/// </summary>
		public void parse(proto.MSG_SC_BuyInfo message) 
		{
			if(message.is_vip_buy_fullSpecified)
			{				
				if(message.is_vip_buy_full)
				{
					vip_redpacket_award_flags.Clear();
					for(int i=0;i<message.vip_redpacket_award_flags.Count;++i)
					{
						vip_redpacket_award_flags.Add(message.vip_redpacket_award_flags[i]);
					}

					if(UIManager.Instance.IsPanelVisible<MainPanel>())
					{
                        MainPanel panel = UIManager.Instance.GetPanel<MainPanel>();
						panel.FreshFirstChargeRedDot();
					}
					
					for(int i=0;i<message.vip_buy_times.Count;++i)
					{
						VipStoreBuy.Add(message.vip_buy_times[i]);
					}

					if(UIManager.Instance.IsPanelVisible<UserInfoPanel>())
					{
						UserInfoPanel info = UIManager.Instance.GetPanel<UserInfoPanel>();
						info.UpdatePanel();
					}
				}
				else
				{
					for(int i=0;i<message.vip_buy_times.Count;++i)
					{
						bool have = false;
						int index = -1;
						// The scan does not stop at a match, so with duplicate ids in the list the
						// last matching index is updated.
						for(int j=0;j<VipStoreBuy.Count;++j)
						{
							if(VipStoreBuy[j].id==message.vip_buy_times[i].id)
							{
								have = true;
								index = j;
							}
						}
						if(have)
						{
							VipStoreBuy[index].buy_times = message.vip_buy_times[i].buy_times;							
						}
						else
						{
							VipStoreBuy.Add(message.vip_buy_times[i]);
						}
					}
				}
				is_vip_daily_award = message.is_vip_daily_award;
			}		
			if(message.vip_daily_award_lvlSpecified)
			{
				vip_daily_award_level = message.vip_daily_award_lvl;
			}
		}

		public bool VipHasRed()
		{
			return VIPHasRedPackageToGet()||VipGetAwardEveryHasRed()||VipPackagehasRed();
		}
		
		/// <summary>
		/// Index i is a VIP level and level 0 is skipped. With vip_level 3 and flags [true, false,
		/// true, false], level 1 is unclaimed, so the result is true.
		/// </summary>
		public bool VIPHasRedPackageToGet()
		{
			if(!UserManager.Instance.IsFuncOpen(FunctionID.FUNCTION_VIP_LIBAO,false))
			{
				return false;
			}
			for(int i = 0; i < vip_redpacket_award_flags.Count; ++i)
			{					
				if(i <= UserManager.Instance.DynamicInfo.vip_level && vip_redpacket_award_flags[i] == false && i > 0)
				{
					return true;
				}
			}

			return false;
		}
		
		/// <summary>
		/// A red point shows whenever the player has any VIP level and today's award is not yet
		/// taken.
		/// </summary>
		public bool VipGetAwardEveryHasRed()
		{
			if(UserManager.Instance.DynamicInfo == null)
				return false;
			if(is_vip_daily_award == false && UserManager.Instance.DynamicInfo.vip_level > 0)
				return true;

			return false;
		}
		
		/// <summary>
		/// Only items at or below the player's VIP level count. One-time items count until bought
		/// once, and other items count while their buys are below the addition-table count for the
		/// current level; for example, a count of 3 with 2 bought gives true.
		/// </summary>
		public bool VipPackagehasRed()
		{
			List<VipStoreRecord> allData = TableManager.Instance.vip_store_.RecordList;
			if(allData != null)
			{
				
				List<VipBuyTimesInfo> have_buy = Instance.VipStoreBuy;
				for(int i=0;i<allData.Count;++i)
				{
					if(allData[i].vip_level > UserManager.Instance.DynamicInfo.vip_level)
						continue;
					int buy_time = 0;
					for(int j=0;j<have_buy.Count;++j)
					{
						if(have_buy[j].id == allData[i].id)
						{
							buy_time = have_buy[j].buy_times;
							break;
						}
					}
					if(allData[i].one_time == 1 )
	                {
						if(buy_time == 0)
						{
							//有可以购买的东西
							return true;
						}
	                }
					else
					{ 
						VipAdditionRecord add_record = TableManager.Instance.vip_addition_.GetRecord(allData[i].addition_id);
	                   if(add_record !=null && (buy_time < add_record.vip[UserManager.Instance.DynamicInfo.vip_level].cnt))
	                   {
							//有可以购买的东西
							return true;

	                    }
					}
				}

			}
			
			return false;
		}
		
		/// <summary>
		/// Returns the first store record with exactly that VIP level; levels of 0 or below give
		/// null without scanning.
		/// </summary>
		public VipStoreRecord GetVipStoreRecord(int vip_Level)
		{
			List<VipStoreRecord> allData = TableManager.Instance.vip_store_.RecordList;
			if(vip_Level > 0)
			{
				for(int i=0;i<allData.Count;++i)
				{
					if(allData[i].vip_level == vip_Level)
						return allData[i];
				}
			}
			
			return null;
		}
		
		public void Send_MSG_CS_VipStoreBuy(int id)
		{
			proto.MSG_CS_VipStoreBuy message = new proto.MSG_CS_VipStoreBuy();
			message.id = id;
			NetworkManager.Instance.SendMessage(message, true);
		}

		public void Send_MSG_CS_VipGetDailyAward()
		{
			proto.MSG_CS_VipGetDailyAward message = new proto.MSG_CS_VipGetDailyAward();
			NetworkManager.Instance.SendMessage(message, true);
		}

		public void Send_MSG_CS_GetVipRedPacket(int vip_level, int red_packet_type)
		{
			proto.MSG_CS_GetVipRedPacket message = new proto.MSG_CS_GetVipRedPacket();
			message.vip_level = vip_level;
			message.red_packet_type = red_packet_type;
			NetworkManager.Instance.SendMessage(message, true);
		}

	}
}
