/*
 * Shows one friend-energy record in the power list. BindData stores the record, looks up the
 * friend's basic info, and fills the avatar, level, name, tip text and the visible button. The
 * avatar is cloned once per slot by CloneHeroMain, which SocialContactPowerPage calls from its
 * scroll-view element callback; it must exist before BindData shows data. Button handlers are set
 * from outside through write-only properties.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class SocialContactPowerSlot : SlotTypeBase
    {
        public Transform holder_script_grid_main_hero;
        public UILabel heroLevel;
        public UILabel heroName;
        public UILabel detail;
        public GameObject getBtn;
        public GameObject giveBtn;

        private GridMainHeroSquare script_grid_main_hero = null;

        public proto.FriendEnergyInfo friendEnergyInfo
        {
            get { return GridData as proto.FriendEnergyInfo; }
        }

        /// <summary>
        /// The setter assigns rather than adds the handler, so rebinding a reused slot replaces the
        /// old handler instead of stacking calls.
        /// </summary>
        public UIEventListener.VoidDelegate getBtnClick
        {
            set{ UIEventListener.Get(getBtn).onClick = value;}
        }

        public UIEventListener.VoidDelegate giveBtnClick
        {
            set{ UIEventListener.Get(giveBtn).onClick = value;}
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
                GameObject hero_main = UICommon.InstantiatePrefabToHolder(objTemplate, holder_script_grid_main_hero, 0.7f, 0f, 0f);
                script_grid_main_hero = hero_main.GetComponent<GridMainHeroSquare>();

                // UIDragScrollView is added so that drags starting on the avatar still scroll the
                // list.
                if (script_grid_main_hero.GetComponent<UIDragScrollView>() == null)
                {
                    script_grid_main_hero.gameObject.AddComponent<UIDragScrollView>();
                }
            }
        }

        /// <summary>
        /// Returns false and hides the slot when data is not a FriendEnergyInfo, or when the
        /// friend's basic info is missing.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;

            if (friendEnergyInfo != null)
            {
                return ShowDate();
            }
            else
            {
                gameObject.SetActive(false);
                return false;
            }
        }

        private bool ShowDate()
        {
            proto.BasicUserInfo basicUserInfo = BasicUserManager.Instance.GetBasicUser(proto.BasicUserInfoType.BUIT_Friend, friendEnergyInfo.target);
            if (basicUserInfo == null) 
            {
                gameObject.SetActive(false);
                return false;
            }

            // 头像
            script_grid_main_hero.BindData(basicUserInfo);
            gameObject.SetActive(true);

            // 显示信息
            if (friendEnergyInfo.type == proto.FriendEnergyMsgType.FEMT_Praise) //显示给我精力心跳
            {
                detail.text = DorneLix.Table.StringTable.getValue("D_POWER_GIVE_TIPS");
            }
            else if (friendEnergyInfo.type == proto.FriendEnergyMsgType.FEMT_Relax)
            {
                detail.text = DorneLix.Table.StringTable.getValue("D_POWER_GET_TIPS");
            }
            // A Praise entry shows only the get button and a Relax entry only the give button. Any
            // other type shows neither button and keeps the previous detail text.
            getBtn.gameObject.SetActive(friendEnergyInfo.type == proto.FriendEnergyMsgType.FEMT_Praise);
            giveBtn.gameObject.SetActive(friendEnergyInfo.type == proto.FriendEnergyMsgType.FEMT_Relax);
            // Level 12 shows as Lv.12.
            heroLevel.text = string.Format("Lv.{0}", basicUserInfo.level);
            heroName.text = basicUserInfo.name;

            return true;
        }

    }
}
