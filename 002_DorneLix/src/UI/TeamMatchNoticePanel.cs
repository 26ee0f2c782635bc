using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 匹配提示 of the team screens (registered in PanelCollection; a tap on its button closes it).
    /// </summary>
    public class TeamMatchNoticePanel : Panel
    {
        public GameObject closeBtn;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(closeBtn).onClick = (GameObject go) => { Show = false; };
        }
    }
}
