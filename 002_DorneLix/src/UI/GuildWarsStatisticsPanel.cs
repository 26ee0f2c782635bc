/*
 * Panel for a guild war result, holding winner and loser detail sections and buttons to add a
 * friend and claim a reward. OnEventSetup attaches the button handlers, and Open makes the panel
 * visible and then refreshes the lineup detail.
 */
using UnityEngine;
using DorneLix.Locale;
using proto;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class GuildWarsStatisticsPanel : Panel
    {
        //添加好友
        public GameObject addFriend;
        
        //领取奖励按钮
        public GameObject getAward;

        //胜利的一方详情
        public GuildWarsStatisticsOneGuildDetails guildWinDetail;

        //失败的一方详情
        public GuildWarsStatisticsOneGuildDetails guildLoseDetail;
        
        protected override void OnEventSetup()
        {          
            // Handlers are added with +=, so they stack if setup runs more than once.
            UIEventListener.Get(addFriend).onClick += AddFriendClick;
            UIEventListener.Get(getAward).onClick += GetAwardClick;    
        }

        public void Open ()
        {
            // The panel is made visible before its contents are refreshed.
            Show  = true;

            RefreshDetail();
        }

        //阵容列表
        private void RefreshDetail()
        {
        }

        //点击添加好友
        private void AddFriendClick(GameObject go)
        {
            
        }
        
        //点击领取奖励
        private void GetAwardClick(GameObject go)
        {
            
        }
    }
}
