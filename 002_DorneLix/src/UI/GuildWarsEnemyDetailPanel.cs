/*
 * Shows another guild's details from a MSG_SC_OtherGuildInfo message: header info, war points,
 * flourish progress toward the next level and a member list. The member list lives in an infinite
 * scroll container set up once in OnEventSetup. Each new row element receives a hero square clone,
 * and rows are ordered by the string key that SortMemberList builds. Open keeps the last message,
 * so later calls without an argument redraw the same guild.
 */
using System.Collections.Generic;
using System.Text;
using DorneLix.Adam;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    public class GuildWarsEnemyDetailPanel
        : Panel
    {
        public MyGuildSameInformation sameInformation;
        public UILabel lb_score;
        public UISlider sl_flourish;
        public UILabel lb_flourish;
        public GameObject m_slot_template_member;
        public ContainerScrollView _guild_slot_container;

        private GameObject mainHeroTemp;

        private MSG_SC_OtherGuildInfo _message;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            mainHeroTemp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            
            _guild_slot_container.Init(m_slot_template_member, 1f, 0f, 0f);
            _guild_slot_container.InfiniteElementNewCallbackEvent = GuildHeroCallBack;
            _guild_slot_container.SortNameFunc = SortMemberList;
            _guild_slot_container.SetInfiniteMode();
        }


        public void GuildHeroCallBack(ContainerElementTypeBase element)
        {
            GuildWarsEnemyMemberItem item = (GuildWarsEnemyMemberItem)element;
            if (item != null)
            {
                item.CloneHeroMain(mainHeroTemp);
            }
        }
        void SortMemberList(object data, StringBuilder sb)
        {
            GuildMemberInfo _info = data as GuildMemberInfo;
            // Each field becomes a fixed-width, zero-padded string, and larger-is-better values
            // are subtracted from all nines, so in ascending string order higher combat power
            // comes first, then higher level, more wins, higher win rate and finally lower show
            // hero id. Example: combat power 1500 gives 9999998499; 7 wins in 10 joins gives rate
            // 70 and the digits 929, while no joins gives 999, which sorts last on that field.
            sb.AppendFormat("{0:D10}", 9999999999 - _info.combat_power);//战力
            sb.AppendFormat("{0:D3}", 999 - _info.level);
            sb.AppendFormat("{0:D10}", 9999999999 - _info.war_win_times);//胜利
            sb.AppendFormat("{0:D3}", _info.war_join_times > 0 ? 999 - _info.war_win_times * 100 / _info.war_join_times : 999);//胜利率
            sb.AppendFormat("{0:D3}", _info.show_hero.id);
        }

        public void Open(MSG_SC_OtherGuildInfo message = null)
        {
            if (message != null)
            {
                _message = message;
            }
            

            // Without a message from this call or an earlier one, the panel stays hidden.
            if (_message == null)
                return;

            Show = true;
            RefreshDefineInfo();
            RefreshLevel();
            FreshList();
        }

        private void RefreshDefineInfo()
        {
            sameInformation.ShowData(_message.info);
            lb_score.text = _message.info.war_point.ToString();
        }

        void RefreshLevel()
        {
            GuildLevelRecord record = TableManager.Instance.guild_level_.GetRecord(_message.info.level);
            int flourishMax = 0;
            int flourishMin = 0;

            // The slider stays full when no record exists for the next level, or when the current
            // level's record is missing.
            sl_flourish.value = 1;
            if (record !=null)
            {
                flourishMax = record.max_flourish;
                GuildLevelRecord record2 = TableManager.Instance.guild_level_.GetRecord(_message.info.level+1);
                GuildLevelRecord record3 = TableManager.Instance.guild_level_.GetRecord(_message.info.level-1);
                if (record3 !=null)
                {
                    flourishMin = record3.max_flourish;
                }
                // Progress counts from the previous level's max_flourish. Example: level 3,
                // previous max 1000, this max 2500 and flourish 1600 give 600 / 1500 = 0.4; level
                // 1 uses flourish as it is.
                int now = _message.info.level == 1 ? _message.info.flourish : _message.info.flourish - flourishMin;

                if (record2 !=null)
                {
                    sl_flourish.value = (float)now / (float)(flourishMax - flourishMin);
                }
                   
            }
            lb_flourish.text = string.Format(Text.s_NeedValue, _message.info.flourish, flourishMax);
        }

        void FreshList()
        {
            _guild_slot_container.HideAll();
            List<object> list = new List<object>();
            for (int i = 0; i < _message.members.Count; ++i)
            {
                list.Add(_message.members[i]);
            }
            _guild_slot_container.SetDataList(list, 0);
        }
        
    }
}
