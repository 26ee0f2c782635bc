using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 社交: tabs for chat, friends and friend power (energy), in ESocialContactType order, each
    /// with its page; the friend and power tabs carry red points.
    /// </summary>
    public class SocialContactPanel : Panel
    {
        /// <summary>
        /// Filter id of the power tab.
        /// </summary>
        public const int POWER_TABID = (int)ESocialContactType.Power;

        public GameObject closeBtn;
        public ContainerTabGroup containerTabGroup;
        public GameObject chatPage;
        public FriendListPage friendPage;
        public SocialContactPowerPage powePage;
        public GameObject friendRed;
        public GameObject powerRed;

        protected override void OnLoadRes()
        {
            AddLoadRes(Prefabs.Common.GridMainHeroSquare, ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            GameObject mainHero = GetLoadRes(Prefabs.Common.GridMainHeroSquare) as GameObject;
            friendPage.template_grid_main_hero = mainHero;
            friendPage.InitComponent();
            powePage.Init(mainHero);
            containerTabGroup.Init<RadioBtnFilter>(true);
            containerTabGroup.ElementClick = OnTabClick;
            UIEventListener.Get(closeBtn).onClick = (GameObject go) => { Show = false; };
        }

        public void Open(ESocialContactType type = ESocialContactType.Chat)
        {
            Show = true;
            containerTabGroup.SelectBtn((int)type);
            RefreshPages(type);
        }

        /// <summary>
        /// Shows the page of type and fills it, then the red points.
        /// </summary>
        public void RefreshPages(ESocialContactType type)
        {
            chatPage.SetActive(type == ESocialContactType.Chat);
            friendPage.gameObject.SetActive(type == ESocialContactType.Friends);
            powePage.gameObject.SetActive(type == ESocialContactType.Power);
            if (type == ESocialContactType.Friends)
            {
                friendPage.FreshData();
            }
            else if (type == ESocialContactType.Power)
            {
                powePage.RefreshData();
            }
            RefreshFriendRed();
            RefreshPowerRed();
        }

        public void RefreshFriendRed()
        {
            friendRed.SetActive(FriendManager.Instance.HasRedToShow());
        }

        /// <summary>
        /// Lit while a friend's energy waits to be taken.
        /// </summary>
        public void RefreshPowerRed()
        {
            powerRed.SetActive(FriendManager.Instance.FriendGetEnergys.Count > 0);
        }

        private void OnTabClick(GameObject go)
        {
            RadioBtnFilter btn = containerTabGroup.GetSelectedBtn<RadioBtnFilter>();
            if (btn != null)
            {
                RefreshPages((ESocialContactType)btn.FilterId);
            }
        }
    }
}
