/*
 * Fills the player summary widget from the user's dynamic info, and opens the user info panel when
 * the head is clicked.
 */
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class UserHeroData : MonoBehaviour
    {
        public GameObject userHead;
        public TexturePoint userICon;//英雄小头像
        public UILabel userLevel;
        public UILabel userName;
        public UILabel uerPowerNum;

        void Start()
        {
            UIEventListener.Get(userHead).onClick += OnUserInfoClick;
        }

        public void UpdateUserInfo()
        {
            // The shown hero index selects the hero record used for the icon. With no record
            // nothing is updated, so the earlier values stay.
            table.HeroRecord heroRec = TableManager.Instance.hero_.GetRecord(UserManager.Instance.DynamicInfo.show_hero_index);
            if (heroRec == null)
                return;

            userICon.SetIcon(heroRec.icon);
            userLevel.text = "Lv." + UserManager.Instance.DynamicInfo.level.ToString();
            userName.text = UserManager.Instance.DynamicInfo.name;
            uerPowerNum.text = StringTable.getValue("D_HERO_POWER") + LineUpManager.Instance.GetMainCombatPower().ToString();
        }

        public void OnUserInfoClick(GameObject go)
        {
            // The panel is fetched asynchronously. Once it arrives, the click is reported to
            // ElmeroBiConfig and the panel is shown.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<UserInfoPanel>((p) =>
            {
                ElmeroBiConfig.SendMainPanelClickMotion(ElmeroBiConfig.Motion.MAIN_PORTRIT);
                (p as UserInfoPanel).Show = true; 
            }));
        }
    }
}
