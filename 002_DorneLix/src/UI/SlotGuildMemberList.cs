/*
 * Renders one member row on the guild members page: the name, online state or time since going
 * offline, contribution, the member's hero and a title flag. The hosting page supplies click
 * handlers through write-only delegate properties. CloneHeroMain must create the hero square
 * before the first BindData. Refresh also updates the page's single selection highlight when it
 * currently sits under this row, which matters because rows are reused.
 */
using System;
using UnityEngine;
using proto;
using table;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;

using Locale = DorneLix.Locale.Text;

namespace DorneLix.UI
{
    class SlotGuildMemberList : SlotTypeBase
    {
        public UILabel lb_name;
        public UILabel lb_state;
        public UILabel lb_offer;
        public GameObject[] flags;
        public UILabel[] flagNames;
        public Transform heroHoder;
        [HideInInspector]
        public GridMainHeroSquare grid_hero_;
        public GameObject obj_red_packet;
        public GameObject obj_worship_btn;
        public UIWidget widget;
        public EffectPoint effect_point_;

        /// <summary>
        /// Write-only: each setter replaces the onClick listener on its target object rather than
        /// adding to it.
        /// </summary>
        public UIEventListener.VoidDelegate itemClick
        {
            set { UIEventListener.Get(gameObject).onClick = value; }
        }
        public UIEventListener.VoidDelegate redPackageClick
        {
            set { UIEventListener.Get(obj_red_packet).onClick = value; }
        }
        public UIEventListener.VoidDelegate worshipClick
        {
            set { UIEventListener.Get(obj_worship_btn).onClick = value; }
        }
        public GuildMemberInfo MemberInfo
        {
            get { return GridData as GuildMemberInfo; }
        }

        public override UIWidget ElementBG
        {
            get
            {
                return widget;
            }
        }

        public void CloneHeroMain( GameObject go )
        {
            // Creates the hero square only once, and later calls reuse it.
            if ( grid_hero_ == null )
            {
                grid_hero_ = UICommon.InstantiatePrefabToHolder(go, heroHoder).GetComponent<GridMainHeroSquare>();
            }
        }
        public void SetupPrefabGameObject(UIPanel panel)
        {
            effect_point_.SetParticalPanel(panel);
            effect_point_.SetParticalDepth(0);
        }
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            Refresh();
            return false;
        }

        /// <summary>
        /// 所需时间描述
        /// </summary>
        private string TimeDetail(bool is_onLine)
        {
            if(is_onLine)
            {
                return StringTable.getValue("D_TIME_DETAIL_6");
            }

            // Time elapsed since the member went offline, measured against the game clock.
            TimeSpan ts = GameClock.now - GameClock.ToDateTime(MemberInfo.last_offline_time);
            int Year = ts.Days / 365;
            int Month = ts.Days / 30;
            int Day = ts.Days;
            int Hour = ts.Hours;
            int Minute = ts.Minutes;
            // Picks the largest nonzero unit. Years and months are derived from whole days at 365
            // and 30 per unit, so 400 days gives 1 year and 45 days gives 1 month. Under a day it
            // falls back to hours, then minutes, and under a minute it still reports 1 minute.
            if ( Year > 0 )
            {
                return string.Format( StringTable.getValue( "D_TIME_DETAIL_5" ) , Year );
            }
            else if ( Month > 0 )
            {
                return string.Format( StringTable.getValue( "D_TIME_DETAIL_4" ) , Month );
            }
            else if ( Day > 0 )
            {
                return string.Format( StringTable.getValue( "D_TIME_DETAIL_3" ) , Day );
            }
            else if ( Hour > 0 )
            {
                return string.Format( StringTable.getValue( "D_TIME_DETAIL_2" ) , Hour );
            }
            else if ( Minute > 0 )
            {
                return string.Format( StringTable.getValue( "D_TIME_DETAIL_1" ) , Minute );
            }
            else
            {
                return string.Format( StringTable.getValue( "D_TIME_DETAIL_1" ) , 1 );
            }
        }

        private void Refresh()
        {
            var guildPage = gameObject.GetComponentInParent<MyGuildPlayerPage>();
            if (guildPage != null)
            {
                // All rows share one highlight. Only when the highlight is parented under this row
                // is it shown or hidden, by comparing the page's selected guid with this member's
                // guid.
                if ( guildPage.selected.transform.IsChildOf( gameObject.transform ) )
                {
                    guildPage.selected.SetActive( guildPage.playerGuidSelected == MemberInfo.player_guid );
                }
            }
            lb_name.text = MemberInfo.name;
            lb_state.text = TimeDetail(MemberInfo.is_online);
            lb_offer.text = MemberInfo.flourish_contribute.ToString();
            var info = new BasicUserInfo() { show_hero = MemberInfo.show_hero, name = MemberInfo.name, level = (int)MemberInfo.level };
            grid_hero_.BindData(info);
            // The red packet and worship buttons are hidden on every refresh.
            obj_red_packet.SetActive(false);
            obj_worship_btn.SetActive(false);
            for (int i = 0; i < flags.Length; i++)
            {
                // Flags run from the highest title down, so flag i matches title count-1-i.
                // Example with 4 titles: flag 0 matches title 3 and flag 3 matches title 0. Only
                // the matching flag is shown and given the title's name.
                if (TableManager.Instance.guild_title_.RecordList.Count - 1 - i == MemberInfo.title)
                {
                    flags[i].gameObject.SetActive(true);
                    GuildTitleRecord guid_title_record = TableManager.Instance.guild_title_.GetRecord(MemberInfo.title);
                    if (guid_title_record != null)
                    {
                        flagNames[i].text = StringTable.getValue(guid_title_record.title_name.ToString());
                    }
                }
                else
                {
                    flags[i].gameObject.SetActive(false);
                }
            }
            gameObject.SetActive(true);
        }
    }
}
