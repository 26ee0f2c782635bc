/*
 * One row in the ask-for-energy list, showing a friend's hero icon, name and a selection toggle.
 * The panel's new-element callback calls CloneHeroMain and sets the toggle handler. BindData then
 * draws the row from the FriendInfo it is given and takes the toggle state from the open panel's
 * selection.
 */
using UnityEngine;
using DorneLix.Table;
using proto;
using DorneLix.Adam;


namespace DorneLix.UI
{
    public class SocialContactAskPowerSlot : SlotTypeBase
    {
        private GridMainHeroSquare script_grid_main_hero;
        public Transform holder_script_grid_main_hero;
        public UILabel heroName;
        public UIToggle toggle;
        public FriendInfo friendInfo
        {
            get
            {
                // Null whenever GridData is not a FriendInfo.
                return GridData as FriendInfo;
            }
        }

        public UIEventListener.VoidDelegate ToggleClick
        {
            set
            {
                // Setting this replaces any earlier click handler on the toggle; there is no
                // getter.
                UIEventListener.Get(toggle.gameObject).onClick = value;
            }
        }

        public override UIWidget ElementBG
        {
            get
            {
                return GetComponent<UIWidget>();
            }
        }

        public void CloneHeroMain(GameObject objTemplate)
        {
            if (script_grid_main_hero == null)
            {
                // Built once per slot; CloneHeroMain must run before BindData, because ShowDate
                // uses this grid.
                script_grid_main_hero = UICommon.InstantiatePrefabToHolder(objTemplate, holder_script_grid_main_hero, 0.7f)
                                                .GetComponent<GridMainHeroSquare>();

                // UIDragScrollView lets drags that start on the hero icon move the scroll view.
                if (script_grid_main_hero.GetComponent<UIDragScrollView>() == null)
                {
                    script_grid_main_hero.gameObject.AddComponent<UIDragScrollView>();
                }
            }       
        }

        public override bool BindData(object data)
        {
            GridData = data;
            // Returns false and draws nothing for data that is not a FriendInfo.
            if (friendInfo != null)
            {
                ShowDate();
                return true;
            }
            return false;
        }

        private void ShowDate()
        {
            BasicUserInfo tmpInfo = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.INFO_SIMPLE, friendInfo.guid);
            if (tmpInfo == null)
            {
                // A friend without cached simple info hides the row.
                gameObject.SetActive(false);
                return;
            }
            
            script_grid_main_hero.BindData(tmpInfo);
            heroName.text = tmpInfo.name;

            // Reading the state from the panel keeps reused slots in step with the current
            // selection rather than their last toggle state.
            if (UIManager.Instance.IsPanelVisible<SocialContactAskPowerPanel>())
            {
                SocialContactAskPowerPanel panel = UIManager.Instance.GetPanel<SocialContactAskPowerPanel>(null);
                if (panel != null)
                {
                    toggle.value = panel.ContainsFriendGuid(friendInfo.guid);
                }
            }

            gameObject.SetActive(true);
        }
    }
}
