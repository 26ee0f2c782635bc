/*
 * Shows one blacklist entry as a row: the blocked user's hero icon, name, level and combat power,
 * taken from the cached basic user info. Its clear button sends a remove-from-blacklist request.
 * SetupPrefabGameObject must run before BindData, since Refresh binds the icon it creates.
 */
using DorneLix.Table;
using proto;
using UnityEngine;


namespace DorneLix.UI
{
    public class FriendBlackListItem : SlotTypeBase
    {
        public UILabel black_player_name;
        public UILabel risk_level;
        public UILabel force;
        public GameObject clear_black;
        public Transform icon_position;

        GridMainHeroSquare grid_main_hero;

        public FriendBlackInfo Data
        {
            get
            {
                return GridData as FriendBlackInfo;
            }
        }
        
        private void OnClearBlackClick(GameObject go)
        {
            FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIEND_OPER_DEL_B, Data.guid);
        }
        
        public void SetupPrefabGameObject(GameObject obj_grid_hero)
        {            
            if (grid_main_hero == null)
            {
                grid_main_hero = UICommon.InstantiatePrefabToHolder(obj_grid_hero, icon_position, 0.8f, 0, 0).GetComponent<GridMainHeroSquare>();
            }
            if (grid_main_hero.GetComponent<UIDragScrollView>() == null)
            {
                grid_main_hero.gameObject.AddComponent<UIDragScrollView>();
            }
        }
        
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            // The row is hidden until Refresh finds the cached basic user info; without that info
            // it stays hidden even though BindData returns true.
            this.gameObject.SetActive(false);
            if (!Valid)
            {
                return false;
            }
            Refresh();
            return true;
        }

        private void Refresh()
        {
            BasicUserInfo basic_user = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.BASIC_USER_INFO_GENERAL, Data.guid);
            if (basic_user == null)
            {
                this.gameObject.SetActive(false);
                return;
            }
            grid_main_hero.BindData(basic_user);
            this.gameObject.SetActive(true);
            // The handler is added only when none is set, so rebinding a reused row does not stack
            // handlers.
            if (UIEventListener.Get(clear_black).onClick == null)
            {
                UIEventListener.Get(clear_black).onClick += OnClearBlackClick;
            }
            black_player_name.text = basic_user.name;
            // Subtracting create_time from a fixed number gives later entries smaller suffixes; a
            // create_time of 99999999990 gives a suffix of 10.
            gameObject.name = "FriendBlackListItem" + (100000000000L - Data.create_time);
            risk_level.text = basic_user.level.ToString();
            force.text = basic_user.combat_power.ToString();
        }       
    }
}
