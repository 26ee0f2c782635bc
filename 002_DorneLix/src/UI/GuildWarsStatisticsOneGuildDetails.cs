/*
 * Lays out one guild's panel in the war statistics view. ClonePlayerItem instantiates player
 * detail rows from a template into a grid, up to playerNum. ShowPlayerDetail makes sure those rows
 * exist, clears the guild logo and name, and resets every row to empty values.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public class GuildWarsStatisticsOneGuildDetails : MonoBehaviour
    {
        //单个联盟的详情面板logo显示
        public UISprite title;
        //单个联盟的详情面板联盟名称显示
        public UILabel guildName;
        //存放单个联盟成员的ＵＩＧｒｉｄ
        public UIGrid itemGrid;
        //单个联盟的成员数
        private int playerNum = 3;
        //单个成员的子项
        public GuildWarsStatisticsPlayerDetail playerItem;  
        //克隆出来的成员详情
        private List<GuildWarsStatisticsPlayerDetail> playerItems = new List<GuildWarsStatisticsPlayerDetail>();  

        //创建联盟成员详情
        private void ClonePlayerItem()
        {
            // Rows already in playerItems are kept, and cloning runs only while fewer than
            // playerNum exist. With none yet, three rows named Slot0 to Slot2 are created.
            int count = playerItems.Count;
            if(count < playerNum)
            {
                for(int ix = count;ix < playerNum - count; ix++)
                {
                    GameObject go = UICommon.InstantiatePrefabToHolder(
                        playerItem.gameObject, itemGrid.transform, 1f, 0, 0);

                    GuildWarsStatisticsPlayerDetail playerDetail = go.GetComponent<GuildWarsStatisticsPlayerDetail>();
                    // Only clones that carry the detail component are tracked and later reset.
                    if(playerDetail != null)
                    {
                        playerDetail.name = "Slot" + ix;
                        playerItems.Add(playerDetail);
                    }
                }

                // Repositions the grid so the newly added rows are laid out.
                itemGrid.repositionNow = true;
                itemGrid.Reposition();
            }
        }

        public void ShowPlayerDetail()
        {
            ClonePlayerItem();

            // The guild logo and name are blanked rather than filled.
            title.spriteName = string.Empty;
            guildName.text = string.Empty;
            foreach(GuildWarsStatisticsPlayerDetail detail in playerItems)
            {
                detail.ShowData();
            }          
        }
    }
}
