/*
 * Shows home activity on two tabs. Tab 0 shows usage counters against limits taken from the global
 * home constants. Tab 1 shows an event log that is requested from the server. For tab 1,
 * ReFreshData only sends the request, and the list is filled when ShowEventDetails receives the
 * log. The red dot on the event tab follows the unread log count and is refreshed on open and on
 * each UpdateHomeInfo event while the subscription made in OnEventSetup lasts.
 */
using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Adam;
using proto;
using table;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    public class HomeSettlementPanel : Panel
    {
		public UILabel help_number_text;
		public UILabel be_helped_number_text;
		public UILabel snatch_number_text;
		public UILabel be_snatch_number_text;
		public UILabel worship_number_text;
		public UILabel banquet_number_text;
		public ContainerTabGroup script_list_radio_filter;
		public ContainerScrollView script_list_scroll_view;
		public GameObject times_records;
		public GameObject event_details;
		public GameObject event_details_red;
		public GameObject slot_item;
		
		/// <summary>
		/// Upper bound on shown log entries; only the newest ones are kept.
		/// </summary>
		private int max_log_num = 30;

		
		protected override void OnEventSetup()
		{
			script_list_radio_filter.Init<RadioBtnFilter>(false);
			script_list_radio_filter.ElementClick = OnFilterButtonClick;
			script_list_scroll_view.Init(slot_item);
			script_list_scroll_view.SetInfiniteMode();
			GameEvent.Subscribe(GameEvent.UpdateHomeInfo, ResFreshHomeInfo);
		}
		
		protected override void OnDestroy()
		{
			GameEvent.Unsubscribe(GameEvent.UpdateHomeInfo, ResFreshHomeInfo);
		}

		public void Open()
		{
			Show = true;
			// Selects tab 0 before refreshing, so every open starts on the counters tab.
			script_list_radio_filter.SelectBtn(0);
			ReFreshData();
			ResFreshEventDetailsRed();
		}
		
		void OnFilterButtonClick(GameObject go)
		{
			ReFreshData();
		}
		
		void ResFreshEventDetailsRed()
		{
			// The dot appears only when viewing one's own home and unread entries exist.
			event_details_red.SetActive(HomeManager.Instance.isMyHome && HomeManager.Instance.HomeLogUnreadCount > 0);
		}
		
		void ResFreshHomeInfo(int e, object[] p)
		{
			ResFreshEventDetailsRed();
		}

		void ReFreshData()
		{
			RadioBtnFilter filter = script_list_radio_filter.GetSelectedBtn<RadioBtnFilter>();
			// A FilterId other than 0 or 1 leaves both views unchanged.
			switch (filter.FilterId)
			{
			case 0:
				times_records.SetActive(true);
				event_details.SetActive(false);
				ShowTimesRecordsData();
				break;
			case 1:
				times_records.SetActive(false);
				event_details.SetActive(true);
				// The log is not drawn here; the list stays as it was until ShowEventDetails is
				// called.
				HomeManager.Instance.Send_MSG_CS_HomeLog();
				break;
			}
		}
		
		public void ShowTimesRecordsData()
		{
			MSG_SC_HomeInfo info = HomeManager.Instance.GetHomeInfo();
			GlobalRecord record = TableManager.Instance.global_.GetRecord("G_HOME_CONST_PARAMS");
			// Each label reads "done/limit", with limits from fixed slots of the constants record.
			help_number_text.text = HomeManager.Instance.helpedOtherTimes + "/" + record.r_int[3];
			be_helped_number_text.text = HomeManager.Instance.BeHelpedTimes + "/" + record.r_int[4];
			snatch_number_text.text = info.robother_times + "/" + record.r_int[15];
			be_snatch_number_text.text = HomeManager.Instance.RobbedTimes + "/" + record.r_int[16];
			banquet_number_text.text = HomeManager.Instance.ActivityOpenTimes + "/" + record.r_int[11];
		}
		
		public void ShowEventDetails(List<MSG_SC_HomeLog.HomeLogInfo> log_list)
		{
			script_list_scroll_view.HideAll();
			// Hides rows before the null check, so a null log leaves the list empty.
			if (log_list == null)
				return;
			// Sorts newest first, then trims; e.g. 45 entries lose the 15 from index 30 onward.
			// Both steps change the caller's list.
			log_list.Sort(SortLog);
			if (log_list.Count > max_log_num)
				log_list.RemoveRange(max_log_num, (log_list.Count - max_log_num));
			List<object> dataList = new List<object>();
			for (int i = 0; i < log_list.Count; ++i)
				dataList.Add(log_list[i]);
			script_list_scroll_view.SetDataList(dataList);
			// Here the dot depends only on the unread count.
			event_details_red.SetActive(HomeManager.Instance.HomeLogUnreadCount > 0);
		}
		
		/// <summary>
		/// Orders by create_time descending; equal times return 0, so their relative order is not
		/// fixed by List.Sort.
		/// </summary>
		int SortLog(object a, object b)
		{
			MSG_SC_HomeLog.HomeLogInfo aInfo = (MSG_SC_HomeLog.HomeLogInfo)a;
			MSG_SC_HomeLog.HomeLogInfo bInfo = (MSG_SC_HomeLog.HomeLogInfo)b;
			if (aInfo.create_time != bInfo.create_time)
				return bInfo.create_time.CompareTo(aInfo.create_time);
			return 0;
		}
    }
}
