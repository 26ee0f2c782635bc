/*
 * Shows the world boss ranking: the player's own row plus a scrolling list of ranked entries. Open
 * stores the ranking message and then fills the panel. The fill reads the world boss activity
 * adapter for the player's total damage and needs its open message. It asks WorldBossManager to
 * work out the player's rank from the message, and feeds the message's rank list to the scroll
 * view.
 */
using proto;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Interact;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 世界BOSS粗排榜界面
    /// </summary>
    public class WorldBossRankListPanel : Panel
    {
        public GameObject objPrefab;
        public ContainerScrollView scrollView;
        public Transform arrow;

        public UILabel lbRank;
        public UILabel lbLevel;
        public UILabel lbName;
        public UILabel lbDamage;
        public UILabel lbGuildName;

        private ActivityAdapterWorldBoss mAdapter;
        private MSG_SC_RankList mMessage;

        protected override void OnEventSetup()
        {
			// The list uses infinite mode, so SetDataList gets the full data list rather than one
			// element per row.
			scrollView.Init(objPrefab, 1f, 0, 0);
			scrollView.SetCanScrollFlag(arrow);
			scrollView.SetInfiniteMode();
        }

		/// <summary>
		/// 确定打开界面
		/// </summary>
		public void Open(MSG_SC_RankList message)
		{
			// The message is stored before the panel is shown and filled, because UpdateMine and
			// UpdateOther both read it.
			mMessage = message;
			Show = true;
			UpdateInfo();
		}
        /// <summary>
        /// 更新界面信息
        /// </summary>
        private void UpdateInfo()
        {
            mAdapter = (ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ACTIVITY_ID_WORLDBOSS)) as ActivityAdapterWorldBoss;
			// Without the activity adapter or its open message, both the player row and the list
			// keep their previous contents.
			if (mAdapter == null || mAdapter.openMsg == null || mAdapter.openMsg.world_boss_info == null) {
				return;
			}
			RankListInfo info = mAdapter.openMsg.world_boss_info.rank_info;
			UpdateMine(info);
			UpdateOther();
        }
		/// <summary>
		/// 更新我的排行信息
		/// </summary>
		private void UpdateMine(	RankListInfo info)
		{
			// The player's rank is worked out from the received list; a rank of 0 or less is shown
			// as "10+", but only when the player has dealt damage.
			WorldBossManager.Instance.CheckMyRank(mMessage.info);
			int myRank = WorldBossManager.Instance.myRank;
			lbLevel.text = string.Format("Lv.{0}", UserManager.Instance.DynamicInfo.level);
			ulong damage = mAdapter.Info.world_boss_info.total_damage;
			if(damage > 0)
			{
				lbRank.text = myRank <= 0?"10+":myRank.ToString();
			}else{
				// With zero damage the rank label shows Text.team_no_password instead of a number.
				lbRank.text = Text.team_no_password;
			}
			lbName.text = UserManager.Instance.DynamicInfo.name;
			lbDamage.text = InteractUtility.FormatDamage(damage).ToString();
			// Players without guild info get the same placeholder text in the guild column.
			lbGuildName.text = GuildManager.Instance.DynamicInfo.base_info == null?Text.team_no_password:GuildManager.Instance.DynamicInfo.base_info.guild_name;
		}
        /// <summary>
        /// 更新其他排行列表
        /// </summary>
        private void UpdateOther()
        {//排行列表
			scrollView.HideAll();
			List<RankInfo> rankList = mMessage.info.rank_list;
			// Entries are copied into a List<object> because SetDataList takes untyped data; the
			// second argument is 0.
			List<object> rankBattleList = new List<object>();
			for (int i = 0; i < rankList.Count; i++)
			{
				rankBattleList.Add(rankList[i]);
			}
            scrollView.SetDataList(rankBattleList, 0);
        }
    }
}
