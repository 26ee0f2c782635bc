/*
 * This file holds a settings panel plus PvP level and rule widgets. SystemSettingsPanel loads
 * sound, effect quality, a night-time push toggle and push-notice rows into a keyed scroll view
 * when it opens. When it closes, it sends the toggles and light flag in an MSG_CS_SetPushFlag and
 * saves the settings to disk. PvpLevelIcon turns a match point total into a level sprite and a row
 * of stars; the panels create their copies from prefabs registered in OnLoadRes and fetched in
 * OnEventSetup. PvpLevelPanel lists battle logs newest first, and PvpRulePanel builds one row per
 * match point level.
 */
using proto;
using DorneLix;
using DorneLix.UI;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using static DorneLix.Atlas;
using Message;
using table;
using DorneLix.Table;


using DorneLix.Util;

namespace DorneLix.UI
{
	internal sealed class SystemSettingsPanel : Panel
	{
		public GameObject obj_close;
		public GameObject obj_sound_;
		public GameObject obj_sound_close_;
		public UIToggle[] tg_effect;
		public GameObject obj_announce_;
		public GameObject obj_black_list_;
		public GameObject obj_exchange_code_;
		public GameObject obj_forum_;
		public GameObject obj_return_login;
		public UIGrid grid;
		public Transform obj_scroll_flag;
		public GameObject slot_template_;
		public SystemSettingItem default_setting;
		public ContainerScrollView container_scroll_view_;
		private TabGroup toggleGroup;

		protected override void OnEventSetup()
		{
			UIEventListener.Get(obj_close).onClick = go =>
			{
				Show = false;
			};
			UIEventListener.Get(obj_announce_).onClick += OnAnnounceClick;
			UIEventListener.Get(obj_black_list_).onClick += OnBlackListClick;
			UIEventListener.Get(obj_exchange_code_).onClick += OnExchangeCodeClick;
			UIEventListener.Get(obj_forum_).onClick += OnForumClick;
			UIEventListener.Get(obj_sound_).onClick += OnSoundClick;
			UIEventListener.Get(obj_return_login).onClick += OnReturnLoginClick;
			// The night-time row is a fixed SystemSettingItem outside the scroll view; clicking
			// its toggle shows a notice.
			UIEventListener.Get(default_setting.tg_push.gameObject).onClick += OnDefaultSettingClick;

			// Each effect toggle becomes a tab whose id is its array index, which OnEffectClick
			// later casts to GameQuality.
			toggleGroup = new TabGroup();
			for (int i = 0; i < tg_effect.Length; i++)
			{
				toggleGroup.AddTab(new TabGroup.Tab(tg_effect[i].gameObject, i));
				UIEventListener.Get(tg_effect[i].gameObject).onClick += OnEffectClick;
			}

			// The scroll view clones slot_template_ for each notice row created in OnVisible.
			container_scroll_view_.Init(slot_template_, 1);
			container_scroll_view_.SetCanScrollFlag(obj_scroll_flag);
			// The exchange-code and forum entries follow the global switches only, and the grid is
			// laid out right after they are set.
			obj_exchange_code_.gameObject.SetActive(GlobalVars.Instance.OpenSN);
			obj_forum_.gameObject.SetActive(GlobalVars.Instance.OpenKefu);
			grid.repositionNow = true;
			grid.Reposition();
		}

		void OnDefaultSettingClick(GameObject go)
		{
			if (default_setting != null)
			{
				// The notice text depends on the toggle's value at click time.
				if (!default_setting.tg_push.value)
					UIManager.Instance.Notice("当前设置为，0-8点间接收推送消息");
				else
					UIManager.Instance.Notice("0-8点间不再接收任何推送消息");
			}
		}

		void OnReturnLoginClick(GameObject go)
		{
			LoginManager.Instance.LogOut();
		}

		void OnSoundClick(GameObject go)
		{
			// FreshData then shows the closed-sound marker if sound is now off.
			UserManager.Instance.SetSoundSetting(!UserManager.Instance.SoundSetting, true);
			FreshData();
		}

		void OnEffectClick(GameObject go)
		{
			// The TabGroup reports the selected tab, whose id is the toggle's index. That id is
			// stored as the effect setting and cast straight to GameQuality, so tg_effect must
			// follow that enum's order.
			TabGroup.Tab tab = null;
			toggleGroup.GetSelectedTab(out tab);
			int effect = tab.id;
			UserManager.Instance.EffectSetting = effect;
			QualityManager.GameQuality quality = (QualityManager.GameQuality)tab.id;
			QualityManager.Instance.SetQuality(quality);
		}

		void OnAnnounceClick(GameObject go)
		{
			// Function record 52 sets the level the player needs. Below it, the record's tip is
			// formatted with that level; otherwise the announcement panel is loaded and shown.
			FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord(52);
			int openLevel = record.open_level;
			if (UserManager.Instance.DynamicInfo.level < openLevel)
			{
				UIManager.Instance.Notice(string.Format(StringTable.getValue(record.unopend_tips), openLevel));
			}
			else
			{
				base.StartCoroutine(
					UIManager.Instance.AsyncGetPanel<AnnouncementPanel>(
						p =>
						{
							((AnnouncementPanel)p).Show = true;
						}
					)
				);
			}
		}

		void OnBlackListClick(GameObject go)
		{
			base.StartCoroutine(
				UIManager.Instance.AsyncGetPanel<FriendBlackListPanel>(
					p =>
					{
						((FriendBlackListPanel)p).Open();
					}
				)
			);
		}

		void OnExchangeCodeClick(GameObject go)
		{
			base.StartCoroutine(
				UIManager.Instance.AsyncGetPanel<SerialNumberPanel>(
					p =>
					{
						((SerialNumberPanel)p).Open();
					}
				)
			);
		}

		void OnForumClick(GameObject go)
		{
			// This button requests a transform code only when the ELMERO_SDK_LOGIN switch equals
			// 1. The callback sends the code to the server and keeps it in LoginManager.codeInfo.
			if (UIManager.Instance.GetSwitchOnOffValue(SwitchOnoffKey.ELMERO_SDK_LOGIN) == 1)
			{
				SDKManager.Instance.GetTransformCode((info) =>
				{
					MSG_CS_UpdateTransformCode request = new MSG_CS_UpdateTransformCode();
					request.udid = info.udid;
					request.code = info.code;
					DorneLix.Network.NetworkManager.Instance.SendMessage(request, true);
					LoginManager.Instance.codeInfo = info;
					UnityEngine.Debug.Log(string.Format("SUCCESS，udid : {0}", info.udid));
				});
			}
		}

		protected override void OnVisible()
		{
			// The stored effect setting is used directly as an index into tg_effect.
			int effect = UserManager.Instance.EffectSetting;
			tg_effect[effect].value = true;
			if (default_setting != null)
			{
				default_setting.lb_name.text = "夜间勿扰";
				// The night-time toggle mirrors xg_push_light from the player's dynamic info.
				if (UserManager.Instance.DynamicInfo.xg_push_light)
					default_setting.tg_push.value = true;
				else
					default_setting.tg_push.value = false;
			}
			FreshData();

			var xgNoticeDic = TableManager.Instance.xg_notice_recv_.RecordList;
			// All rows are hidden first. Then each record whose type is not 0 reuses or creates
			// the element keyed by its list index, so rows persist across openings.
			container_scroll_view_.HideAll();
			for (int i = 0; i < xgNoticeDic.Count; i++)
			{
				if (xgNoticeDic[i].type == 0)
					continue;
				SystemSettingItem item = container_scroll_view_.GetElement<SystemSettingItem>(i.ToString());
				if (item == null)
					item = container_scroll_view_.NewElement<SystemSettingItem>(i.ToString());
				// Zero-padding to 12 digits keeps name order equal to index order; for example,
				// index 7 gives slot000000000007.
				item.gameObject.name = string.Format("slot{0:D12}", i);
				item.BindData(xgNoticeDic[i]);
			}
		}

		protected override void OnInvisible()
		{
			MSG_CS_SetPushFlag request = new MSG_CS_SetPushFlag();
			var xgNoticeDic = TableManager.Instance.xg_notice_recv_.RecordList;
			// Only records whose element exists are sent, each with its list index as id and its
			// toggle value as flag.
			for (int i = 0; i < xgNoticeDic.Count; i++)
			{
				if (xgNoticeDic[i].type == 0)
					continue;
				SystemSettingItem item = container_scroll_view_.GetElement<SystemSettingItem>(i.ToString());
				if (item != null)
				{
					XgPushInfo info = new XgPushInfo();
					info.id = i;
					info.flag = item.tg_push.value;
					request.infos.Add(info);
				}
			}
			// light_flag is set only when the night-time row exists.
			if (default_setting != null)
			{
				if (default_setting.tg_push.value)
					request.light_flag = true;
				else
					request.light_flag = false;
			}
			// Sends the flags without waiting, then writes the system settings to disk.
			DorneLix.Network.NetworkManager.Instance.SendMessage(request, false);
			DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.SystemSetting);
		}

		void FreshData()
		{
			// The closed marker is visible while sound is off.
			obj_sound_close_.SetActive(!UserManager.Instance.SoundSetting);
		}

		public void Open()
		{
			Show = true;
		}
	}

	public class PvpLevelIcon : MonoBehaviour
	{
		public UISprite levelIcon;
		public List<GameObject> stars;
		public bool isBig = false;

		/// <summary>
		/// Looks up the level record for the points; if there is none, the whole icon is hidden.
		/// The sprite is picked by pvp_dan_color_index from the big or normal list according to
		/// isBig, and it is shown only when that index is within pvp_level_icons. Star k is active
		/// when k &lt; pvp_dan_star_num, so 3 of 5 shows stars 0 to 2, and each star is moved to
		/// its parent's origin.
		/// </summary>
		public void SetPvpLevelIcon(long pvpMatchPoint)
		{
			MatchPointLevelRecord record = TeamManager.Instance.PvpPointRecord(pvpMatchPoint);
			if(record != null)
			{
				if( Atlas.Sprite.pvp_level_icons.Length > record.pvp_dan_color_index)
				{
					gameObject.SetActive(true);
					if(isBig)
						levelIcon.spriteName = Atlas.Sprite.pvp_level_big_icons[record.pvp_dan_color_index];
					else
						levelIcon.spriteName = Atlas.Sprite.pvp_level_icons[record.pvp_dan_color_index];
					levelIcon.MakePixelPerfect();
				}else
				{
					gameObject.SetActive(false);
				}
				for(int i = 0; i < stars.Count; i++)
				{
					stars[i].SetActive(i < record.pvp_dan_star_num);
					stars[i].transform.localPosition = Vector3.zero;
				}
			}else
			{
				gameObject.SetActive(false);
			}
		}
	}

	public class PvpLevelPanel : Panel
	{	

		public GameObject iconhoder;
		public UILabel levelName;
		public UILabel pvpScore;

		public GameObject nexneedScoreRoot;
		public UILabel nextNeedScore;
		public GameObject rankBtn;
		public ContainerScrollView containerScrollView;
		public GameObject slotItem;
		public GameObject closeBtn;
		public GameObject shareBtn;
		private GameObject pvpLevelIconTemp;
		private PvpLevelIcon pvpLevelIcon;


		/// <summary>
		/// The battle log message stored by Open and read by RefreshData.
		/// </summary>
		private proto.MSG_SC_PVPBattleLog message;
		/// <summary>
		/// Registers the big icon prefab so that OnEventSetup can fetch it with GetLoadRes.
		/// </summary>
		protected override void OnLoadRes()
		{	
			AddLoadRes("Prefabs_UI/Team/pvp_level_icon_big", ResourceManager.AssetType.UI);
		}
		protected override void OnEventSetup()
		{
			pvpLevelIconTemp = GetLoadRes("Prefabs_UI/Team/pvp_level_icon_big") as GameObject;
			UIEventListener.Get(rankBtn).onClick += OnRankClick;
			UIEventListener.Get(closeBtn).onClick += OnCloseClick;
			UIEventListener.Get(shareBtn).onClick += OnShareClick;
			containerScrollView.Init(slotItem, 1);
			// SortItem is set as the scroll view's sort function before infinite mode is turned
			// on.
			containerScrollView.InfiniteElemenetSortFunc = SortItem;
			containerScrollView.SetInfiniteMode();
			
		}
		/// <summary>
		/// Orders logs by create_time in descending order, so the newest comes first. If either
		/// side is not a PVPBattleLog, the pair counts as equal.
		/// </summary>
		int SortItem(object left, object right)
		{
			var a = left as PVPBattleLog;
			var b = right as PVPBattleLog;
			if(a != null && b != null)
			{
				return b.create_time.CompareTo(a.create_time);
			}
			return 0;
		}

		/// <summary>
		/// The icon is instantiated under iconhoder only while pvpLevelIcon is unset, so later
		/// refreshes reuse it.
		/// </summary>
		public void ClonePvpLevel(GameObject go)
		{
			if(pvpLevelIcon == null)
				pvpLevelIcon = UICommon.InstantiatePrefabToHolder(go, iconhoder.transform).GetComponent<PvpLevelIcon>();
		}

		void OnRankClick(GameObject go)
		{
			// The coroutine runs on UIManager rather than on this panel, then opens the ranking
			// panel with argument 16.
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<RankingPanel>(
				p =>
				{
					((RankingPanel)p).Open(16);
				}
				));
		}

		void OnCloseClick(GameObject go)
		{
			Show = false;
		}

		void OnShareClick(GameObject go)
		{

		}

		public void Open(proto.MSG_SC_PVPBattleLog message)
		{
			Show = true;
			// The message must be stored before RefreshData, which reads its logs.
			this.message = message;
			RefreshData();
		}

		void RefreshData()
		{
			ClonePvpLevel(pvpLevelIconTemp);

			long pvpMatchPoint = UserManager.Instance.DynamicInfo.match_point;
			pvpLevelIcon.SetPvpLevelIcon(pvpMatchPoint);
			MatchPointLevelRecord record = TeamManager.Instance.PvpPointRecord(pvpMatchPoint);
			if(record != null)
			{
				levelName.text = StringTable.getValue(record.pvp_dan_name);
				// The next level is found by id + 1, and the label shows the points still needed.
				// For example, 1200 points with a next rank_min of 1500 shows 300. When no next
				// record exists, the row is hidden.
				MatchPointLevelRecord levelRecord = TableManager.Instance.match_point_level_.GetRecord(record.id + 1);
				if(levelRecord != null)
				{
					nexneedScoreRoot.gameObject.SetActive(true);
					nextNeedScore.text = (levelRecord.rank_min - pvpMatchPoint).ToString();
				}else
				{
					nexneedScoreRoot.gameObject.SetActive(false);
					nextNeedScore.text = string.Empty;
				}
			}else
			{
				levelName.text = string.Empty;
				nextNeedScore.text = string.Empty;
			}
			
			pvpScore.text = pvpMatchPoint.ToString();

			// The logs are copied into an object list for the scroll view, which uses SortItem as
			// its sort function.
			containerScrollView.HideAll();
			List<object> list = new List<object>();
			for(int i = 0; i < message.logs.Count; i++)
			{
				list.Add(message.logs[i]);
			}
			containerScrollView.SetDataList(list);
		}
	}

	public class PvpRuleItem: MonoBehaviour
	{
		public Transform pvpLevelHoder;
		public UILabel pvplevelName;
		public UILabel point;
		public Transform[] awardHoder;
		public UILabel[] awardCount;

		private PvpLevelIcon pvpLevelIcon;

		/// <summary>
		/// Award squares are created by CloneItem, one for each holder whose clone has a
		/// GridAwardSquare.
		/// </summary>
		private List<GridAwardSquare> awards = new List<GridAwardSquare>();

		/// <summary>
		/// The icon is cloned only while it is missing, and the award squares only while the list
		/// is empty.
		/// </summary>
		public void CloneItem(GameObject pvpLevel, GameObject awardTemp)
		{
			if(pvpLevelIcon == null)
				pvpLevelIcon = UICommon.InstantiatePrefabToHolder(pvpLevel, pvpLevelHoder).GetComponent<PvpLevelIcon>();
			if(awards.Count == 0)
			{
				for(int i = 0; i < awardHoder.Length; i++)
				{
					GridAwardSquare square = UICommon.InstantiatePrefabToHolder(awardTemp, awardHoder[i]).GetComponent<GridAwardSquare>();
					if(square != null)
					{
						awards.Add(square);
					}
				}
			}
		}

		/// <summary>
		/// The icon is driven by rank_min, so it shows this level. The score shows rank_min through
		/// the D_PVP_RULE_SCORE format for the top level, or a range such as 1000-1499 otherwise.
		/// Award slot i shows reward i with a square count of 1 and its real num in awardCount[i];
		/// slots beyond reset_award are hidden.
		/// </summary>
		public void BindData(MatchPointLevelRecord pointLevelRecord, bool isMax)
		{
			gameObject.SetActive(true);
			pvpLevelIcon.SetPvpLevelIcon(pointLevelRecord.rank_min);
			pvplevelName.text = StringTable.getValue(pointLevelRecord.pvp_dan_name);
			point.text = isMax ? string.Format(StringTable.getValue("D_PVP_RULE_SCORE"), pointLevelRecord.rank_min): pointLevelRecord.rank_min + "-" + pointLevelRecord.rank_max;
			for(int i = 0; i < awards.Count; i++)
			{
				if(i < pointLevelRecord.reset_award.Count)
				{
					awards[i].gameObject.SetActive(true);
					awards[i].ShowTips = true;
					awards[i].BindData(new GridAward.AwardInfo(pointLevelRecord.reset_award[i].type, pointLevelRecord.reset_award[i].id, 1));
					awardCount[i].text = pointLevelRecord.reset_award[i].num.ToString();
				}else
				{
					awards[i].gameObject.SetActive(false);
					awardCount[i].text = string.Empty;
				}
			}
		}
	}

	public class PvpRulePanel : Panel 
	{
		public UITable detailTable;
		public UITable powerTable;
		public UITable table;
		public GameObject awardItem;
		public UIGrid awardGrid;
		private GameObject pvpLevel;
		private GameObject award;
		/// <summary>
		/// Rule rows are kept across calls to FreshAwardInfo so they are reused rather than
		/// recreated.
		/// </summary>
		private List<PvpRuleItem> ruleItems = new List<PvpRuleItem>();

		public PvpRulePanel()
		{

		}

		protected override void OnLoadRes()
		{
			AddLoadRes("Prefabs_UI/Team/pvp_level_icon", ResourceManager.AssetType.UI);
			AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
		}

		protected override void OnEventSetup()
		{
			// Both prefabs come from OnLoadRes. The row template awardItem is hidden, and BindData
			// activates each clone.
			pvpLevel = GetLoadRes("Prefabs_UI/Team/pvp_level_icon") as GameObject;
			award = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
			awardItem.gameObject.SetActive(false);
		}

		public void Open()
		{
			Show = true;
			FreshAwardInfo();
		}

		public void FreshAwardInfo()
		{

			detailTable.repositionNow = true;
			detailTable.Reposition();
			
			powerTable.repositionNow = true;
			powerTable.Reposition();
			List<MatchPointLevelRecord> list = TableManager.Instance.match_point_level_.RecordList;
			// Row i is reused from ruleItems or cloned from awardItem under awardGrid. The record
			// whose id equals Count - 1 is treated as the top level; for example, with 10 records
			// that is id 9.
			for(int i = 0; i < list.Count; i++)
			{
				PvpRuleItem item;
				if(i < ruleItems.Count)
					item = ruleItems[i];
				else
				{
					item = UICommon.InstantiatePrefabToHolder(awardItem, awardGrid.transform).GetComponent<PvpRuleItem>();
					ruleItems.Add(item);
				}
				if(item != null)
				{
					item.CloneItem(pvpLevel, award);
					item.BindData(list[i], list[i].id == list.Count - 1);
					// Names count down from slot999 as id rises: id 0 gives slot999 and id 9 gives
					// slot990, so higher levels come first in name order.
					item.name = string.Format("slot{0:D3}", 999 - list[i].id);
				}
			}
			// The grid and table are laid out again after all rows are bound.
			awardGrid.repositionNow = true;
			awardGrid.Reposition();
			table.repositionNow = true;
			table.Reposition();
		}
	}
}
