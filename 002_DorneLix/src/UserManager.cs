/*
 * Keeps the client's copy of the player's server-sent profile as a singleton, together with the
 * ids of newly opened functions that still show a red point, the latest rank entries and the sound
 * switch. UpdateDynamicUserInfo adopts the first MSG_SC_UserInfo whole and merges each later one
 * field by field. After each update it rebuilds the hero and equip tree bit sets, fires
 * GameEvent.UpdateDynamicUserInfo and, in the main scene, refreshes the visible panels. The checks
 * for open functions, currencies, VIP counts and energy all read that merged profile, and several
 * dereference it without a null check, so they expect a profile to have arrived first. CleanUp
 * drops the profile, the tree flags and the rank entries, so the next message is adopted whole
 * again.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using table;
using DorneLix.UI;
using DorneLix.Table;
using DorneLix.Util;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Adam;
using proto;

namespace DorneLix
{
	class UserManager
	{
		/// <summary>
		/// New-function ids of the screens, as FunctionID.
		/// </summary>
		public enum NewFunctionId
		{
			ArenaPanel = FunctionID.FUNC_ARENA,
		}

		public uint NextSeed{get;set;}
		/// <summary>
		/// Created once during type initialization; Instance always hands out this same object.
		/// </summary>
		private static UserManager s_instance = new UserManager();
		public bool has_looked_month_card =false;
		public Queue MaleNameQueue = new Queue();
		public Queue FemaleNameQueue = new Queue();
		/// <summary>
		/// Function ids added by ShowUserLevelUpPanel when the player reaches their open_level, and
		/// removed by MarkNewFunctionSeen. Both paths save the FunctionRedPoint disk data, and the
		/// Contains check before Add keeps ids unique.
		/// </summary>
		public List<uint> NewFunctionOpens = new List<uint>();
		/// <summary>
		/// Null until the first UpdateDynamicUserInfo call and again after CleanUp. The first
		/// message object itself is kept, and later messages are copied into it.
		/// </summary>
		private proto.MSG_SC_UserInfo dynamic_info_ = null;
		public Dictionary<int, bool> flash_sale_activity_looked = new Dictionary<int, bool>();

		public proto.MSG_SC_UserInfo DynamicInfo
		{
			get { return dynamic_info_; }
		}

		/// <summary>
		/// Rebuilt from dynamic_info_.hero_tree at the end of every UpdateDynamicUserInfo call, so
		/// IsHeroTreeActive reflects the last merge.
		/// </summary>
		private Util.BitFlagSetProxy hero_tree_flag = new Util.BitFlagSetProxy();
		private Util.BitFlagSetProxy equip_tree_flag = new Util.BitFlagSetProxy();
		private bool sound_setting = true;
		public int EffectSetting = -1;
		/// <summary>
		/// Shared by RefreshMainPanelOrExploreEnergyTips and emptied at the start of each call, so
		/// that method does not allocate a new builder every time.
		/// </summary>
		private System.Text.StringBuilder builder = new System.Text.StringBuilder();

		/// <summary>
		/// Only the profile, the two tree flag sets and the rank dictionary are reset.
		/// NewFunctionOpens, the sound setting and the level-up flags keep their values.
		/// </summary>
		public void CleanUp()
		{
			dynamic_info_ = null;
			hero_tree_flag = new DorneLix.Util.BitFlagSetProxy();
			equip_tree_flag = new DorneLix.Util.BitFlagSetProxy();
			rank_info_dic_.Clear();
		}

		public bool IsNewFunctionOpen(uint functionId)
		{
			return NewFunctionOpens.Contains(functionId);
		}

		/// <summary>
		/// Does nothing when the id is not pending, so repeated calls neither write to disk nor
		/// refresh the main panel.
		/// </summary>
		public void MarkNewFunctionSeen(uint functionId)
		{
			if(IsNewFunctionOpen(functionId))
			{
				NewFunctionOpens.Remove(functionId);
				DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.FunctionRedPoint);
				if(DorneLix.UI.UIManager.Instance.IsPanelVisible<MainPanel>())
				{
					DorneLix.UI.UIManager.Instance.GetPanel<MainPanel>().RefreshAllRedPoints();
				}
			}
		}

		/// <summary>
		/// True when the VIP level reaches the global G_VIP_AUTOBATTEL_FULL or the speed function
		/// is open. The open check passes notice false, so no tip is shown, and the result is false
		/// before any profile exists.
		/// </summary>
		public bool IsSkillDelegateOpen()
		{
			if(UserManager.Instance.DynamicInfo!=null)
			{
				if(UserManager.Instance.DynamicInfo.vip_level>=TableManager.Instance.GetGlobalInt(string.Concat("G_VIP_AUTOBATTEL_FULL"))||
				   UserManager.Instance.IsFuncOpen(table.FunctionID.FUNCTION_FULL_OPEN_SPEED, false))
				{
					return true;
				}
			}
			
			return false;
		}

		public int GetMainHeroID()
		{
			return dynamic_info_.main_hero_index;
		}

		/// <summary>
		/// Returns null while no profile has been received. Otherwise the hero is looked up by
		/// main_hero_index through HeroManager.
		/// </summary>
		public UserHero GetMainHero()
		{
			if (dynamic_info_ != null)
				return HeroManager.Instance.GetUserHero((uint)dynamic_info_.main_hero_index);
			else
				return null;
		}

		public UserHero GetMainShowHero()
		{
			return HeroManager.Instance.GetUserHero((uint)dynamic_info_.show_hero_index);
		}



		public bool IsHeroTreeActive(int index)
		{
			return hero_tree_flag.GetFlagByIndex((uint)index);
		}

		public bool IsEquipTreeActive(int index)
		{
			return equip_tree_flag.GetFlagByIndex((uint)index);
		}

		public static UserManager Instance
		{
			get { return s_instance; }
		}

		/// <summary>
		/// Set by UpdateDynamicUserInfo when a merge changes the level and no forced guide is
		/// running; ShowUserLevelUpPanel only acts while it is true.
		/// </summary>
		public bool IsNeedShowLevelUp{get;set;}
		/// <summary>
		/// Reset to false at the start of the VIP step of every merge and set again only when that
		/// merge changed vip_level, so it describes the latest message only. The first, wholly
		/// adopted message leaves it untouched.
		/// </summary>
		public bool IsUserVipLevelUp{get;set;}
		/// <summary>
		/// Returns false and does nothing while a forced guide runs or no level-up is pending.
		/// Otherwise it requests the upgrade panel and marks each function config whose open_level
		/// equals the current level. For example, on reaching level 15 every record with open_level
		/// 15 is added unless it is already pending, with a disk save after each addition.
		/// </summary>
		public bool ShowUserLevelUpPanel()
		{
			if (IsNeedShowLevelUp && !GuideManager.Instance.IfForceGuideProcessing)
			{
				// The panel loads in a coroutine and opens in the callback, so the function
				// marking loop below runs before the panel is actually shown.
				UIManager.Instance.StartCoroutine(
					UIManager.Instance.AsyncGetPanel<UserUpgradeCommonPanel>(
						(Panel p) => {
							UserUpgradeCommonPanel panel = p as UserUpgradeCommonPanel;
							panel.Open();
						}, false, false
					)
				);
				List<table.FunctionConfigRecord> function_config_list = TableManager.Instance.function_config_.RecordList;

				for (int i = 0; i < function_config_list.Count; i++)
				{
					if(function_config_list[i].open_level == DynamicInfo.level 
					   && !IsNewFunctionOpen((uint)function_config_list[i].id))
					{
						NewFunctionOpens.Add((uint)function_config_list[i].id);
						DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.FunctionRedPoint);
					}
				}

				return true;
			}

			return false;
		}

		/// <summary>
		/// On later messages only fields whose Specified flag is set are copied, and currency
		/// changes fire the matching UI notifier. The tree flags are rebuilt and the update event
		/// is fired for both first and later messages.
		/// </summary>
		public void UpdateDynamicUserInfo(proto.MSG_SC_UserInfo message)
		{
			if (dynamic_info_ == null)
			{
				dynamic_info_ = message;
				UserInfoCache.Update(dynamic_info_);
			}
			else
			{
				// Version is copied on every merge, and the cache takes the message's own fields
				// before they are merged, so the level-up report below carries the new level.
				dynamic_info_.version = message.version;
				UserInfoCache.Update(message);

				if (message.nameSpecified)
				{
					dynamic_info_.name = message.name;
				}
				if (message.genderSpecified)
				{
					dynamic_info_.gender = message.gender;
				}
				if (message.main_hero_indexSpecified)
				{
					dynamic_info_.main_hero_index = message.main_hero_index;

					UserLineUpProxy LineUpProxy = LineUpManager.Instance.GetLineUpProxyByType(proto.LineUpType.LINE_UP_TYPE_ATTACK);

					// The attack lineup is recalculated only once it is initialized and only when
					// its main hero really differs, which avoids a RecalcAll on every message that
					// repeats the same index.
					if (LineUpProxy.IsInited && LineUpProxy.mainHeroID != dynamic_info_.main_hero_index)
					{
						LineUpProxy.mainHeroID = dynamic_info_.main_hero_index;
						LineUpProxy.RecalcAll();
					}
				}
				if (message.show_hero_indexSpecified)
				{
					dynamic_info_.show_hero_index = message.show_hero_index;
				}
				if (message.levelSpecified)
				{
					// The old level is kept so that only a real change (say 9 to 10) refreshes the
					// main panel, raises the level-up flag, reports the new level to the SDK and
					// sends the Adjust level-up event; a message repeating level 10 does none of
					// this.
					int lastLevel = dynamic_info_.level;
					dynamic_info_.level = message.level;

					if (lastLevel != message.level)
					{
						if (UIManager.Instance.IsPanelVisible<MainPanel>())
						{
							MainPanel main_panel = UIManager.Instance.GetPanel<MainPanel>();
							if (main_panel != null)
							{
								main_panel.RefreshBuildingName();
								main_panel.RefreshTaskPreview();
							}
						}

						if(!DorneLix.GuideManager.Instance.IfForceGuideProcessing)
						{
							IsNeedShowLevelUp = true;
						}
						SDKManager.Instance.SendUserData(UserInfoDef.ServerType.UserLevel, UserInfoCache.Get(SDKManager.Instance.levelUpList));
						 
						com.adjust.sdk.Adjust.SetLevelUpEvent(message.level);
						
					}
				}
				if (message.expSpecified)
				{
					dynamic_info_.exp = message.exp;
				}
				if (message.energySpecified)
				{
					dynamic_info_.energy = message.energy;
				}
				if (message.next_energy_recover_timeSpecified)
				{
					dynamic_info_.next_energy_recover_time = message.next_energy_recover_time;
				}
				if (message.next_energy_all_recover_timeSpecified)
				{
					dynamic_info_.next_energy_all_recover_time = message.next_energy_all_recover_time;
				}

				IsUserVipLevelUp = false;
				if (message.vip_levelSpecified)
				{
					if(dynamic_info_.vip_level != message.vip_level)
					{
						IsUserVipLevelUp = true;
					}
					dynamic_info_.vip_level = message.vip_level;
				}
				// The notifier fires whenever gold is present in the message, even if the value is
				// unchanged.
				if (message.goldSpecified)
				{
					dynamic_info_.gold = message.gold;
					UIManager.Instance.moneyNotifyer.Notify();
				}
				if (message.diamondSpecified)
				{
					dynamic_info_.diamond = message.diamond;
					UIManager.Instance.diamondNotifyer.Notify();
				}
				if (message.friend_valueSpecified)
				{
					dynamic_info_.friend_value = message.friend_value;
					UIManager.Instance.friendlyNotifyer.Notify();
				}

				if (message.soul_moneySpecified)
				{
					dynamic_info_.soul_money = message.soul_money;
					UIManager.Instance.soulMoneyNotifyer.Notify();
				}
				if (message.next_rename_timeSpecified)
				{
					dynamic_info_.next_rename_time = message.next_rename_time;
				}
				if (message.pve_moneySpecified)
				{
					dynamic_info_.pve_money = message.pve_money;
				}
				if (message.total_charge_diamondSpecified)
				{
					dynamic_info_.total_charge_diamond = message.total_charge_diamond;
				}
				if (message.xg_push_flagsSpecified)
				{
					dynamic_info_.xg_push_flags = message.xg_push_flags;
				}
				if (message.xg_push_lightSpecified)
				{
					dynamic_info_.xg_push_light = message.xg_push_light;
				}
				if (message.match_pointSpecified)
				{
					dynamic_info_.match_point = message.match_point;
				}
				if (message.activity_pointSpecified)
				{
					dynamic_info_.activity_point = message.activity_point;
				}
				if (message.coin_3v3Specified)
				{
					dynamic_info_.coin_3v3 = message.coin_3v3;
				}
				if (message.pvp_win_timesSpecified)
				{
					dynamic_info_.pvp_win_times = message.pvp_win_times;
				}
				if(message.pvp_join_timesSpecified)
				{
					dynamic_info_.pvp_join_times = message.pvp_join_times;
				}
					
				// The tree fields have no Specified check. They are taken from the message only
				// when the message's syn_flag has the matching bit.
				Util.BitFlagSetProxy flag = new Util.BitFlagSetProxy();
				flag.Init(message.syn_flag);
				if (flag.GetFlagByIndex((uint)SynFlagType.IN_HERO_TREE_FLAG))
				{
					dynamic_info_.hero_tree = message.hero_tree;
				}
				if (flag.GetFlagByIndex((uint)SynFlagType.IN_EQUIT_TREE_FLAG))
				{
					dynamic_info_.equip_tree = message.equip_tree;
				}
			}

			// Both bit sets are re-initialized from the merged profile, so tree fields that the
			// syn_flag excluded keep their previous bits.
			hero_tree_flag.Init(dynamic_info_.hero_tree);
			equip_tree_flag.Init(dynamic_info_.equip_tree);

			// Fired after the merge, so listeners read the merged values through DynamicInfo.
			GameEvent.Fire(GameEvent.UpdateDynamicUserInfo);

			// Panel refreshes happen only in the main scene. ShowUserLevelUpPanel is tried on
			// every update there and acts only when a level-up is pending.
			if(GlobalVars.Instance.sceneState == eSceneState.kMain)
			{
				ShowUserLevelUpPanel();
				if(UIManager.Instance.IsPanelVisible<MainPanel>())
				{
					MainPanel transMain = UIManager.Instance.GetPanel<MainPanel>();
					transMain.UpdateInfo();
					transMain.UpdateExploreGuide();
				}

				if(UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
				{
					ExploreMapPanel transMain = UIManager.Instance.GetPanel<ExploreMapPanel>();
					transMain.heroData.UpdateUserInfo();
				}

				if(UIManager.Instance.IsPanelVisible<UserInfoPanel>())
				{
					UIManager.Instance.GetPanel<UserInfoPanel>().UpdateInfo();
				}
				
				if(UIManager.Instance.IsPanelVisible<MixingIntoPanel>())
				{
					UIManager.Instance.GetPanel<MixingIntoPanel>().UpdateMixBuyTips();
				}
			}
		}

		/// <summary>
		/// The level requirement is checked before the section requirement. A failed level check
		/// shows the tip formatted with open_level; for example, with open_level 20 and level 18
		/// the tip names 20 and the result is false. A missing profile or config record returns
		/// false with no tip.
		/// </summary>
		public bool IsFuncOpen(table.FunctionID func_id, bool notice = true)
		{
			if (UserManager.Instance.DynamicInfo == null)
				return false;
			table.FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord((int)func_id);
			if (record == null)
				return false;
			if (UserManager.Instance.DynamicInfo.level < record.open_level)
			{
				if (notice)
				{
					UIManager.Instance.Notice(string.Format(StringTable.getValue(record.unopend_tips), record.open_level));
				}
				
				return false;
			}
			
			// A negative open_section means no explore requirement. Otherwise that NORMAL map must
			// exist and be finished; a missing map counts as not open.
			if (record.open_section >= 0)
			{
				ExploreMap map = ExploreManager.Instance.GetMap(proto.ExploreMapType.NORMAL, record.open_section);
				if (map == null)
				{
					if (notice)
					{
						UIManager.Instance.Notice(StringTable.getValue(record.unopend_tips));
					}
					
					return false;
				}
				else if (!map.IsFinish())
				{
					if (notice)
					{
						UIManager.Instance.Notice(StringTable.getValue(record.unopend_tips));
					}
					
					return false;
				}
			}
			
			return true;
		}
		
		/// <summary>
		/// When gold is short and show_ui is set, GetGoldPanel is loaded asynchronously and opened
		/// in the callback; the result is false either way.
		/// </summary>
		public bool IsGoldEnough (int need_money, bool show_ui = true)
		{
			if (need_money <= DynamicInfo.gold)
				return true;
			if (show_ui)
			{
				UIManager.Instance.StartCoroutine(
					UIManager.Instance.AsyncGetPanel<GetGoldPanel>(
						(Panel p) => {
							GetGoldPanel panel = p as GetGoldPanel;
							panel.Open();
						}, false, false
					)
				);
			}
			return false;
		}

		/// <summary>
		/// Each currency is read from the manager that holds it. MT_HISTORY, MT_PRESTIGE and
		/// unlisted types are always reported as not enough.
		/// </summary>
		public bool IsMoneyEnough(table.MoneyType moneyType, int needMoney, bool show_tips = false)
		{
			bool isEnough = false;
			switch (moneyType)
			{
			case MoneyType.MT_DESERTIALAND:
				isEnough = (DesertIslandManager.Instance.Coin >= needMoney);
				break;
			case MoneyType.MT_DIAMOND:
				isEnough = (DynamicInfo.diamond >= needMoney);
				break;
			case MoneyType.MT_GOLD:
				isEnough = (DynamicInfo.gold >= needMoney);
				break;
			case MoneyType.MT_GUILD:
				isEnough = GuildManager.Instance.GuildCoin >= needMoney;
				break;
			case MoneyType.MT_HISTORY:
				isEnough = false;
				break;
			case MoneyType.MT_PRESTIGE:
				isEnough = false;
				break;
			case MoneyType.MT_PVE:
				isEnough = (DynamicInfo.pve_money >= needMoney);
				break;
			case MoneyType.MT_PVP:
				isEnough = (ArenaManager.Instance.PvpCoinNum >= needMoney);
				break;
			case MoneyType.MT_SOUL:
				isEnough = DynamicInfo.soul_money >= needMoney;
				break;
			case MoneyType.MT_TOKEN:
				isEnough = DynamicInfo.coin_3v3 >= needMoney;
				break;
			default:
				break;
			}
			if (!isEnough && show_tips)
			{
				if (moneyType == MoneyType.MT_DIAMOND)
				{
					// A diamond shortfall shows the diamond popup instead of the generic tip; the
					// bool result of that call is not used here.
					IsDiamondEnough(needMoney);
				}
				else
				{
					UIManager.Instance.Notice(string.Format(StringTable.getValue("D_MONEY_NOT_ENOUGH_TIPS"), MoneyName(moneyType)));
				}
			}

			return isEnough;
		}

		/// <summary>
		/// Maps a currency to its string-table key and returns the localized text; MT_HISTORY and
		/// unlisted types keep string.Empty as the key.
		/// </summary>
		public string MoneyName(table.MoneyType moneyType)
		{
			string name = string.Empty;
			switch (moneyType)
			{
			case MoneyType.MT_DESERTIALAND:
				name = "D_MT_DESERTIALAND";
				break;
			case MoneyType.MT_DIAMOND:
				name = "D_MT_DIAMOND";
				break;
			case MoneyType.MT_GOLD:
				name = "D_MT_GOLD";
				break;
			case MoneyType.MT_GUILD:
				name = "D_MT_GUILD";
				break;
			case MoneyType.MT_HISTORY:
				name = string.Empty;
				break;
			case MoneyType.MT_PRESTIGE:
				name = "D_MT_PRESTIGE";
				break;
			case MoneyType.MT_PVE:
				name = "D_MT_PVE";
				break;
			case MoneyType.MT_PVP:
				name = "D_MT_PVP";
				break;
			case MoneyType.MT_SOUL:
				name = "D_MT_SOUL";
				break;
			case MoneyType.MT_TOKEN:
				name = "D_3V3_ICON_NAME";
				break;
			default:
				break;
			}

			return StringTable.getValue(name);
		}

		/// <summary>
		/// The panel is asked for the shortfall only: needing 5 with 2 held requests 3.
		/// </summary>
		public bool PropItemEnough(int propItemId, int need_money, bool show_ui = true)
		{
			int currPropCout = ItemManager.Instance.GetPropItemCountByID(propItemId);
			if (need_money <= currPropCout)
				return true;
			if (show_ui)
			{
				UIManager.Instance.OpenNeedNotEnoughPanel(propItemId, AwardType.AT_PROP, need_money - currPropCout);
			}
			
			return false;
		}
		
		/// <summary>
		/// On a shortfall with show_ui set, a two-button popup is shown. The first button closes it
		/// with no action, and the second leads to OpenChangePanel.
		/// </summary>
		public bool IsDiamondEnough (int need_money, bool show_ui = true)
		{
			if (need_money <= DynamicInfo.diamond)
				return true;
			if (show_ui)
			{
				List<PopupWindowPanel.BtnSetup> setups = new List<PopupWindowPanel.BtnSetup>();
				setups.Add(new PopupWindowPanel.BtnSetup(
					StringTable.getValue("D_DIAMOND_EXCHANGE_NOT"), 
					delegate(GameObject go) 
					{
					return;
				}, true));
				setups.Add(new PopupWindowPanel.BtnSetup(
					StringTable.getValue("D_DIAMOND_EXCHANGE"), 
					delegate(GameObject go) 
					{		
						OpenChangePanel();
					}, true));

				DorneLix.UI.PopupWindowPanel popupWindowPanel = DorneLix.UI.UIManager.Instance.popupWindowPanel;
				popupWindowPanel.Open(StringTable.getValue("D_DIAMOND_TITLE"), 
				                      StringTable.getValue("D_DIAMOND_TIPS"), setups);
			}
			return false;
		}
		
		/// <summary>
		/// With charging disabled globally, only a notice is shown. Otherwise IsFuncOpen shows its
		/// own tip when the purchase function is closed, and missing recharge data logs an error
		/// instead of opening RechargePanel.
		/// </summary>
		public void OpenChangePanel()
		{
			if(GlobalVars.Instance.OpenCharge)
			{
				if(UserManager.Instance.IsFuncOpen(table.FunctionID.FUNCTION_ID_IAP))
				{
					if (StoreDiamondDataManager.Instance.RechargeData == null)
					{
						Debug.LogError("diamond store has no product");
					}
					else
					{		
						UIManager.Instance.StartCoroutine(
							UIManager.Instance.AsyncGetPanel<RechargePanel>(
								(Panel p) => {
									RechargePanel panel = p as RechargePanel;
									panel.Open();
								}, false, false
							)
						);
					}
				}
			}
			else
			{
				UIManager.Instance.Notice(Locale.Text.D_CHARGE_NOT_OPEN);
			}
		}

		/// <summary>
		/// A vip_level of -1 means the player's current level. The level indexes the record's vip
		/// list directly, so with ten entries level 3 reads vip[3].cnt, while a level of 10 or
		/// more, a negative level or a null entry gives 0.
		/// </summary>
		public int GetVipAdditionTimes(table.VIPIDType type, int vip_level = -1)
		{
			table.VipAdditionRecord record = TableManager.Instance.vip_addition_.GetRecord((int)type);
			if (record == null)
				return 0;
			if (vip_level == -1)
				vip_level = DynamicInfo.vip_level;
			if (vip_level >= 0 && vip_level < record.vip.Count)
			{
				table.VipAdditionStruct.Vip vip = record.vip[vip_level];
				if (vip == null)
					return 0;
				return vip.cnt;
			}

			return 0;
		}
		
		/// <summary>
		/// True once the level reaches the last index of the vip list; with 16 entries level 15 is
		/// max. A missing record counts as max.
		/// </summary>
		public bool IsVipLevelMax(table.VIPIDType type, int vip_level = -1)
		{
			table.VipAdditionRecord record = TableManager.Instance.vip_addition_.GetRecord((int)type);
			if (record == null)
				return true;
			if (vip_level == -1)
				vip_level = DynamicInfo.vip_level;
			return (vip_level >= record.vip.Count - 1);
		}


		public bool IsVipAdditionTimesEnough(table.VIPIDType type, int cur_times, bool show_ui = true)
		{
			return true;
		}

		public bool SoundSetting{get{return sound_setting;}}
		/// <summary>
		/// Sets the global AudioListener volume to full or mute. Passing save as false applies the
		/// value without writing the SystemSetting disk data.
		/// </summary>
		public void SetSoundSetting(bool value, bool save = true)
		{
			sound_setting = value;
			AudioListener.volume = value ? 1 : 0;
			if (save)
			{
				DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.SystemSetting);
			}
		}
		
		/// <summary>
		/// Appends the Minute and Second fields of the DateTime that GameClock.ToDateTime makes
		/// from the seconds left, with no zero padding, when a recovery is pending. It appends the
		/// full-energy tip once the full recovery time has passed, and returns an empty string when
		/// neither holds.
		/// </summary>
		public string RefreshMainPanelOrExploreEnergyTips()
		{
			builder.Remove(0, builder.Length);
			long now = (int)GameClock.nowTS;
			if(now < Instance.DynamicInfo.next_energy_recover_time)
			{
				DateTime next_cd = GameClock.ToDateTime(Instance.DynamicInfo.next_energy_recover_time-now);
				builder.Append(next_cd.Minute).Append(":").Append(next_cd.Second).Append(Text.energy_call_back_tips);
			}
			if(now > Instance.DynamicInfo.next_energy_all_recover_time)
			{
				builder.Append(Text.energy_max_num_tips);
			}
			return builder.ToString();
		}

		/// <summary>
		/// Only sends the request; show_hero_index is not changed locally by this method.
		/// </summary>
		public void Send_MSG_CS_HeroChangeShowHero(int hero_index)
		{
			proto.MSG_CS_HeroChangeShowHero message = new proto.MSG_CS_HeroChangeShowHero();
			message.hero_index = hero_index;
			NetworkManager.Instance.SendMessage(message, true);
		}


		/// <summary>
		/// Holds one entry per rank_id; a newer entry for the same id replaces the older one.
		/// </summary>
		public Dictionary<int, proto.MSG_SC_RankSynRankInfo.RankInfo> rank_info_dic_ = new Dictionary<int, proto.MSG_SC_RankSynRankInfo.RankInfo>();

		public void UpdateRank(proto.MSG_SC_RankSynRankInfo message)
		{
			for(int i = 0; i < message.info_list.Count; ++i)
			{
				int rankId = message.info_list[i].rank_id;
				// Removing first lets Add succeed when the id is already present, since
				// Dictionary.Add throws on a duplicate key.
				rank_info_dic_.Remove(rankId);
				rank_info_dic_.Add(rankId, message.info_list[i]);
				if(rankId == 11)
				{
					if(UIManager.Instance.IsPanelVisible<ColosseumPanel>())
					{
						ColosseumPanel transMain = UIManager.Instance.GetPanel<ColosseumPanel>();
						transMain.FreshRank();
					}
				}

			}
		}
		/// <summary>
		/// Returns 0 when no entry for that rank id has been received.
		/// </summary>
		public int GetMyRank(table.RankIDType id)
		{
			proto.MSG_SC_RankSynRankInfo.RankInfo info;
			if(!rank_info_dic_.TryGetValue((int)id, out info))
			{
				return 0;
			}
			return info.rank;
		}

		/// <summary>
		/// The request carries a single rank id.
		/// </summary>
		public void SynRankInfo(table.RankIDType id)
		{
			proto.MSG_CS_RankSynRankInfo msg = new proto.MSG_CS_RankSynRankInfo();
			msg.rank_id_list.Add((int)id);
			NetworkManager.Instance.SendMessage(msg, false);

		}
	}
}
