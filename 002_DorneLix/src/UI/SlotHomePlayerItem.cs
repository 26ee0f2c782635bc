/*
 * Shows one other player's home entry in a list: portrait, name, summed hero combat power, guild,
 * and the help, snatch and dinner markers. Init must run before BindData, because Init computes
 * the remaining snatch and help counts from the home constants table and HomeManager, and Refresh
 * uses those counts to decide which markers to show. BindData stores the BasicUserInfo as
 * GridData, and Refresh redraws everything from it. Marker visibility also depends on bits in the
 * user's home_notify_flags, HomeManager's helped and pub-lock state, and friendship in
 * FriendManager.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DorneLix.Util;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
	public class SlotHomePlayerItem : SlotTypeBase
	{
		public override UIWidget ElementBG
		{
			get
			{
				return script_slot_bg;
			}
		}
		
		/// <summary>
		/// Write-only: assigning a delegate replaces the use button's onClick handler rather than
		/// adding to it.
		/// </summary>
		public UIEventListener.VoidDelegate BtnClick
		{
			set
			{
				UIEventListener.Get(btn_use.gameObject).onClick = value;
			}
		}
		
		private BasicUserInfo user_info
		{
			get
			{
				return GridData as BasicUserInfo;
			}
		}

		public ulong HomeGuid
		{
			get
			{
				// A guid of 0 means no user info is bound, for example before BindData or after it
				// was given something that is not a BasicUserInfo.
				return (user_info == null) ? 0 : user_info.guid;
			}
		}
		
		public Transform script_holder_grid_item;
		public UIWidget script_slot_bg;
		public UILabel player_name;
		public UISprite guild_icon;
		public UILabel guid_name;
		public UILabel power_num;
		public UILabel pop_full_text;
		public GridMainHeroSquare mainHero;
		public UITable flag;
		public GameObject help_flag;
		public GameObject snatch_flag;
		public GameObject dinner_flag;
		public GameObject btn_use;
		public GameObject guid;
		public GameObject item_tip;
		public GameObject dinnering;
		public GameObject dinner_effect;

		private bool is_access;
		/// <summary>
		/// Starts at 1 so the markers can show before Init runs. Init overwrites it with the table
		/// limit minus the times already used.
		/// </summary>
		private int can_snatch_number = 1;
		private int can_help_number = 1;
		
		public void Init()
		{
			InitButtonTip(help_flag, DorneLix.Table.StringTable.getValue("D_HOME_OTHERS_HOME05"));
			InitButtonTip(snatch_flag, DorneLix.Table.StringTable.getValue("D_HOME_OTHERS_HOME06"));
			InitButtonTip(dinner_flag, DorneLix.Table.StringTable.getValue("D_HOME_OTHERS_HOME07"));

			// Tooltip setup comes first so the marker objects have their tips before any Refresh
			// can show them.
			MSG_SC_HomeInfo homeInfo = HomeManager.Instance.GetHomeInfo();

			table.GlobalRecord grecord = TableManager.Instance.global_.GetRecord("G_HOME_CONST_PARAMS");
			// Remaining count = table value minus the times already used. For example, a table
			// value of 5 with 2 robberies done leaves 3. Zero or less hides the snatch marker in
			// Refresh.
			can_snatch_number = grecord.r_int[15] - (int)homeInfo.robother_times;
			can_help_number = grecord.r_int[3] - (int)HomeManager.Instance.helpedOtherTimes;
		}
		
		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			if (user_info != null)
			{
				// Refresh only runs for a real BasicUserInfo. On a false return the slot is left
				// as it was.
				Refresh();
				return true;
			}
			return false;
		}
		
		private void Refresh()
		{
			BasicUserInfo info = user_info;
			if (info == null)
			{
				gameObject.SetActive(false);
				return;
			}
			gameObject.SetActive(true);
			//头像
			mainHero.BindData(info);
			
			//昵称
			player_name.text = string.Format("{0}",info.name);
			
			//战斗力
			int num = 0;
			// Combat power is the sum over the user's heroes, not a single stored total. Heroes
			// with power 100, 250 and 50 show 350.
			for(int i = 0;i < user_info.heros.Count; i++)
			{
				num += user_info.heros[i].combat_power;
			}
			power_num.text = num.ToString();
			
			//公会名
			if (info.guild_guid <= 0)
			{
				guid.gameObject.SetActive(false);
			}
			else
			{
				guid.gameObject.SetActive(true);
				//公会icon
				guild_icon.spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)info.guild_sign);
				guid_name.text = info.guild_name;
			}
			
			// When a home exists, the flag table and use button are shown with all three markers
			// hidden. The notify-flag checks below then switch on only the markers that apply.
			if (info.home_create == true)
			{
				flag.gameObject.SetActive(true);
				btn_use.SetActive(true);
				
				snatch_flag.SetActive(false);
				help_flag.SetActive(false);
				dinner_flag.SetActive(false);
			}
			else
			{
				flag.gameObject.SetActive(false);
				btn_use.SetActive(false);
			}
			
			if (user_info.home_notify_flags != null)
			{
				BitFlagSetProxy info_flag = new BitFlagSetProxy();
				info_flag.Init(user_info.home_notify_flags);
				// 可帮助
				if (info_flag.GetFlagByIndex(1) == true && HomeManager.Instance.IsHelpedHome(user_info.guid) == false && can_help_number > 0)
				{
					help_flag.SetActive(true);
				}
				// 可抢夺
				if ((info_flag.GetFlagByIndex(0) == true || info_flag.GetFlagByIndex(6) == true))
				{
					if (can_snatch_number > 0)
					{
						snatch_flag.SetActive(true);
					}
				}
				// 可用餐
				if (info_flag.GetFlagByIndex(5) == true || HomeManager.Instance.IsPubLockMyHero(HomeGuid) == true)
				{

				}
				else
				{
					FriendManager fm = FriendManager.Instance;
					if (fm.isFriend(info.guid))
					{
						dinner_flag.SetActive(true);
						if (info_flag.GetFlagByIndex(2) == true)
						{
							dinner_effect.SetActive(true);
						}
						else
						{
							dinner_effect.SetActive(false);
						}
					}
				}
			}
			// Runs even when notify flags are null, so dinner and help markers stay hidden for
			// anyone who is not a friend.
			FriendManager fm1 = FriendManager.Instance;
			if (!fm1.isFriend(info.guid))
			{
				dinner_flag.SetActive(false);
				help_flag.gameObject.gameObject.SetActive(false);
			}
			// Repositioning last lets the flag table close the gaps left by markers hidden above.
			flag.Reposition();
		}
		
		public BasicUserInfo GetBasicUserInfo(){
			return user_info;
		}
		
		private void InitButtonTip(GameObject go, string des)
		{
			ButtonTips bts = go.GetComponent<ButtonTips>();
			if (null == bts)
			{
				bts = go.AddComponent<ButtonTips>();
			}
			bts.tipsPivot = TipsPanel.ePivot.up;
			bts.tipsType = TipsPanel.eType.label;
			bts.SetTriggerType(bts.tipsHyperlink);
			// The description is wrapped in leading and trailing newlines to pad the tip
			// vertically.
			StringBuilder sb = new StringBuilder(64);
			sb.Append("\n");
			sb.Append(des);
			sb.Append("\n");
			
			bts.tipsText = sb.ToString();
			List<int> lengths = new List<int>();
			lengths.Add(des.Length);
			bts.one_line_label_num = GetSuitableTipsLength(lengths);
			
		}
		
		/// <summary>
		/// Returns the largest length in the list, capped at 7. Lengths 3 and 12 give 7, and a lone
		/// length of 5 gives 5.
		/// </summary>
		private int GetSuitableTipsLength(List<int> tipsLengths)
		{
			if (tipsLengths.Count > 0)
			{
				tipsLengths.Sort();
			}
			
			if (tipsLengths[tipsLengths.Count - 1] > 7)
			{
				return 7;
			}
			else
			{
				return tipsLengths[tipsLengths.Count - 1];
			}
		}
		
		private void OnHelpFlagClick(GameObject go)
		{
		}
		
		private void OnSnatchFlagClick(GameObject go)
		{
			
		}
		
		private void OnDinnerFlagClick(GameObject go)
		{
			
		}
	}
}
