using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 组队奖励详情 of the team invite screen (closed with it; registered in PanelCollection).
    /// </summary>
    public class TeamFourInviteRewardDetail : Panel
    {
        public GameObject closeBtn;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(closeBtn).onClick = (GameObject go) => { Show = false; };
        }
    }
}
