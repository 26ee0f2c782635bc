/*
 * Shows one member row of a guild gathering: the member's display hero, the member's name, a
 * ranking label and one reward amount taken from a global table record. SetupPrefabGameObject must
 * run before BindData, because ShowDate binds into the hero and award squares that it creates.
 * RefreshNum only stores the ranking. The new value takes effect on the next BindData, which uses
 * it both in the ranking label and as the first reward-table row to search.
 */
using UnityEngine;
using table;
using proto;
using DorneLix;
using DorneLix.Network;

using StringTable = DorneLix.Table.StringTable;
using Locale = DorneLix.Locale.Text;

namespace DorneLix.UI
{
    public class GatherVanguardItem : SlotTypeBase
    {
        public UILabel lb_name;
        public UILabel lb_reward_ranking;
        public UILabel lb_reward_num;
        public Transform heroPosition;
        public Transform rewardPosition;
        public int ranking;

        /// <summary>
        /// Casts the bound data on every read. It is null when nothing is bound or the data is
        /// another type, and then ShowDate returns without changing anything.
        /// </summary>
        private proto.MSG_SC_GuildMassInfo.MassMemberInfo mass_member_info { get { return GridData as proto.MSG_SC_GuildMassInfo.MassMemberInfo; } }

        private GridMainHeroSquare mainHeroSquare;
        private GridAwardSquare awardSquare;
        private GridAward.AwardInfo awardInfo;
        /// <summary>
        /// One instance is reused for every bind, and only show_hero is filled before it is passed
        /// to the hero square.
        /// </summary>
        private proto.BasicUserInfo userInfo = new proto.BasicUserInfo();
        public void SetupPrefabGameObject( GameObject grid_hero, GameObject grid_award )
        {
            mainHeroSquare = UICommon.InstantiatePrefabToHolder(grid_hero, heroPosition, 0.4f ).GetComponent<GridMainHeroSquare>();
            awardSquare = UICommon.InstantiatePrefabToHolder(grid_award, rewardPosition, 0.5f ).GetComponent<GridAwardSquare>();
        }
        public override bool BindData( object data )
        {
            GridData = data;
            ShowDate();
            return true;
        }

        public void RefreshNum( int num )
        {
            ranking = num;
        }
        private void ShowDate()
        {     
            if ( mass_member_info == null )
            {
                return;
            }
            this.gameObject.SetActive(true);
            userInfo.show_hero = mass_member_info.show_hero;
            mainHeroSquare.BindData(userInfo);
            lb_name.text = mass_member_info.name;
            lb_reward_ranking.text = string.Format(StringTable.getUiValue("D_UI_GUILD_GATHER_MAIN_PANEL_5"), ranking);
            //设置奖励
            var award_list = TableManager.Instance.global_.GetRecord("G_GUILD_MASS").rst_int; 
            // Searches from row ranking onward and stops at the first nonzero entry, so an
            // all-zero row falls through to the next row. Example: with ranking 2, an all-zero row
            // 2 and row 3 = {0, 50, 0}, the label shows 50 with the diamond type. If no nonzero
            // entry is found, or ranking is past the last row, the reward label keeps its previous
            // text.
            for (var i = ranking; i < award_list.Count; i++ )
            {
                for ( var j = 0; j < award_list[ i ].value.Count; j++ )
                {
                    if ( award_list[ i ].value[ j ] != 0 )
                    {
                        lb_reward_num.text = award_list[i].value[j].ToString();
                        // The column index picks the award type: 0 is gold, 1 is diamond and 2 is
                        // stamina. A nonzero value in any other column changes only the number
                        // label.
                        if (j == 0)
                        {
                            awardInfo = new GridAward.AwardInfo(GridAward.AwardType.Gold, 1, 1);
                            awardSquare.BindData(awardInfo);
                        }
                        if (j == 1)
                        {
                            awardInfo = new GridAward.AwardInfo(GridAward.AwardType.Diamond, 1, 1);
                            awardSquare.BindData(awardInfo);
                        }
                        if (j == 2)
                        {
                            awardInfo = new GridAward.AwardInfo(GridAward.AwardType.Stamina, 1, 1);
                            awardSquare.BindData(awardInfo);
                        }
                        awardSquare.gameObject.SetActive(false);
                        return;
                    }
                }
            }                       
        }
    }
}
