/*
 * Shows the guild-war history tab: a header with the guild's stats and a scrolling list of past
 * war logs. FreshList sets up the container once, fills the header, then replaces the list
 * contents, newest first.
 */
using UnityEngine;
using System.Collections.Generic;
using table;
using proto;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class GuildWarsRecordPage : MonoBehaviour
	{
		public UISprite icon;
		public UILabel guildName;
		public UILabel power;
		public UILabel guildIntegral;
		public UILabel guildRank;
		public UILabel guildPlayTimes;
		
		
		public ContainerScrollView _guild_slot_container;
		public GameObject m_slot_template_record;

		[HideInInspector]
		public GameObject gridMainHeroTemp;
		GridMainHeroSquare mainHero;
		bool hasInit = false;
		
		void Init()
		{
			if(!hasInit)
			{
				// Runs once per page, giving the container the row template, the newest-first sort
				// and infinite mode.
				_guild_slot_container.Init(m_slot_template_record, 1, 0, 0);
				_guild_slot_container.InfiniteElemenetSortFunc = InfiniteElementSort;
				_guild_slot_container.SetInfiniteMode();
				hasInit = true;
			}
		}

		int InfiniteElementSort(object x, object y)
		{
			MSG_SC_GuildWarLog.WarLogInfo x_record = x as MSG_SC_GuildWarLog.WarLogInfo;
			MSG_SC_GuildWarLog.WarLogInfo y_record = y as MSG_SC_GuildWarLog.WarLogInfo;
			// y is compared with x, giving descending create_time, so later wars come first.
			return (y_record.create_time.CompareTo(x_record.create_time));
		}

		public void FreshList(MSG_SC_GuildWarLog msg)
		{
			this.Init();
			RefreshHeroDetail(msg.guild_info);
			// The list is refilled only when the container is active and enabled in the hierarchy;
			// otherwise this message leaves the list unchanged.
			if(_guild_slot_container.gameObject.activeSelf && _guild_slot_container.isActiveAndEnabled && _guild_slot_container.gameObject.activeInHierarchy)
			{
				_guild_slot_container.HideAll();
				List<object> list = new List<object>();
				for(int i = 0; i < msg.logs.Count; i++){
					list.Add(msg.logs[i]);
				}
				_guild_slot_container.SetDataList(list);
			}
		}

		void RefreshHeroDetail(GuildInfo guildInfo)
		{
			if(guildInfo == null)
				return;
			icon.spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)guildInfo.sign);
			guildName.text = guildInfo.name;
			power.text = guildInfo.combat_power.ToString();
			guildRank.text = guildInfo.rank.ToString();
			guildIntegral.text = guildInfo.war_point.ToString();
			guildPlayTimes.text = guildInfo.war_win_times.ToString();
		}
	}
}
