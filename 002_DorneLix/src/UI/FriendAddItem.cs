/*
 * Shows one friend-search result as a row: the hero icon, name, gender, online flag, level and
 * combat power. Its write-only setters let FriendAddPanel configure the add button.
 * SetupPrefabGameObject must run before BindData, since binding goes through the hero icon it
 * creates.
 */
using DorneLix.Locale;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    public class FriendAddItem : SlotTypeBase
    {
        public FriendAddPanel friend_Add_Panel;

        public UILabel script_name;
        public UISprite script_sex;
        public UILabel script_level;
        public UILabel script_combat_power;

        public BtnYellow script_btn_add_friend;
        public GameObject script_on_line;

        public GameObject script_is_friend;

        public Transform holder_script_grid_main_hero;
        [HideInInspector]
        public GridMainHeroSquare script_grid_main_hero;

        public UIEventListener.VoidDelegate BtnClick
        {
            set
            {
                script_btn_add_friend.BtnClick = value;                
            }            
        }
        
        public bool DisplayBtn
        {
            set
            {
                script_btn_add_friend.gameObject.SetActive(value);
            }
        }
        
        public bool DisplayIsFriend
        {
            set
            {
                script_is_friend.gameObject.SetActive(value);
            }
        }
        
        /// <summary>
        /// True greys the button, swaps its label and turns off both its script and its collider so
        /// it takes no further clicks; false restores the label, colour and clicks.
        /// </summary>
        public bool Applied
        {
            set
            {
                if (value)
                {
                    script_btn_add_friend.LabelText = Text.team_add_friend_apply;
                    script_btn_add_friend.script_btn.enabled = false;
                    script_btn_add_friend.GetComponent<BoxCollider>().enabled = false;
                    script_btn_add_friend.script_btn.enabled = false;
                    UISprite sprite = script_btn_add_friend.GetComponent<UISprite>();
                    if (sprite != null)
                    {
                        sprite.color = UICommon.GrayPicColor;
                    }
                }
                else
                {
                    script_btn_add_friend.LabelText = Text.team_add_friend;
                    script_btn_add_friend.script_btn.enabled = true;
                    script_btn_add_friend.GetComponent<BoxCollider>().enabled = true;
                    UISprite sprite = script_btn_add_friend.GetComponent<UISprite>();
                    if (sprite != null)
                    {
                        sprite.color = UICommon.ColorPicColor;
                    }
                }
            }
        }

        /// <summary>
        /// The hero icon is created only once per row, at 0.7 scale, and gets a drag-scroll
        /// component so that dragging on the icon still scrolls the list.
        /// </summary>
        public void SetupPrefabGameObject(GameObject template_grid_item)
        {
            if (script_grid_main_hero == null)
            {
                script_grid_main_hero = UICommon.InstantiatePrefabToHolder(template_grid_item, holder_script_grid_main_hero, 0.7f, 0, 0).GetComponent<GridMainHeroSquare>();
                if (script_grid_main_hero.GetComponent<UIDragScrollView>() == null)
                {
                    script_grid_main_hero.gameObject.AddComponent<UIDragScrollView>();
                }
            }
        }

        /// <summary>
        /// This is null whenever the bound data is not a search message, which makes BindData fail
        /// and IconClick do nothing.
        /// </summary>
        public proto.MSG_SC_FriendSearch friend_search_result
        {
            get { return GridData as proto.MSG_SC_FriendSearch; }
        }
        
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;

            // Binding succeeds only when the data is a search result and the hero icon accepts its
            // info; the icon's click is then routed to IconClick.
            if ((friend_search_result != null) && script_grid_main_hero.BindData(friend_search_result.info) && script_grid_main_hero.Valid)
            {
                script_grid_main_hero.IconClick = this.IconClick;
                Refresh();
                return true;
            }

            return false;
        }

        private void IconClick(GameObject go)
        {
            if (friend_search_result != null)
            {
                // Asks the server for the found user's details by guid.
                OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(friend_search_result.info.guid, true);
            }
        }

        void Refresh()
        {
            if (Valid)
            {
                this.gameObject.SetActive(true);
                script_name.text = friend_search_result.info.name;
                // Only the two known genders set the sprite; any other value leaves the previous
                // sprite in place.
                if (friend_search_result.info.gender == RoleGender.GENDER_FEMALE)
                {
                    script_sex.spriteName = Atlas.Sprite.sex[0];
                }
                else if (friend_search_result.info.gender == RoleGender.GENDER_MALE)
                {
                    script_sex.spriteName = Atlas.Sprite.sex[1];
                }
                script_on_line.SetActive(friend_search_result.is_online);
                script_level.text = string.Format("Lv.{0}", friend_search_result.info.level);
                script_combat_power.text = friend_search_result.info.combat_power.ToString();
            }
        }

    }
}
