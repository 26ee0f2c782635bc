/*
 * Row for one recommended player. It holds a proto.RecommendFriendInfo as GridData and shows the
 * player's hero icon, name, gender, level, combat power, guild and online marks, and an add-friend
 * button. SetupPrefabGameObject must run before BindData, because BindData binds the hero square
 * that it creates. BindData succeeds only when the data is a RecommendFriendInfo and the hero
 * square accepts its bu; it then hooks the icon click and calls Refresh. The owner sets the button
 * callback and visibility through write-only properties.
 */
using UnityEngine;

using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class FriendRecommendItem : SlotTypeBase
	{
        public Transform script_holder_grid_main_hero;

        /// <summary>
        /// 名字
        /// </summary>
        public UILabel script_name;
        /// <summary>
        /// 性别
        /// </summary>
        public UISprite script_sex;
        /// <summary>
        /// 等级
        /// </summary>
        public UILabel script_level;
        /// <summary>
        /// 显示战力
        /// </summary>
        public UILabel script_combat_power;
        /// <summary>
        /// 添加好有
        /// </summary>
        public BtnYellow script_btn_add_friend;
        /// <summary>
        /// 在线状态
        /// </summary>
        public GameObject script_on_line;
        /// <summary>
        /// 是否是好友
        /// </summary>
        public GameObject script_is_friend;
        /// <summary>
        /// 公会标记
        /// </summary>
        public GameObject script_same_guild;

		/// <summary>
		/// 英雄头像
		/// </summary>
		[HideInInspector]
        public GridMainHeroSquare script_grid_item_hero;

        public UIEventListener.VoidDelegate BtnClick
		{
			set
			{
                // Write-only property that forwards the callback directly to the add-friend
                // button.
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

        public bool Applied
        {
            get
            {
                // Applied is read back from the button state: a disabled script_btn counts as
                // applied.
                return !script_btn_add_friend.script_btn.enabled;
            }
            set
            {
                if (value)
                {
                    // Setting Applied turns the button into a greyed, unclickable "applied" label
                    // by disabling both the button script and its BoxCollider. Clearing it
                    // restores the add text, the collider and the colour.
                    script_btn_add_friend.LabelText = Text.team_add_friend_apply;
                    script_btn_add_friend.script_btn.enabled = false;
                    script_btn_add_friend.GetComponent<BoxCollider>().enabled = false;
                    script_btn_add_friend.script_btn.enabled = false;
                    UISprite sprite = script_btn_add_friend.GetComponent<UISprite>();

                    if (sprite != null)
                        sprite.color = UICommon.GrayPicColor;

                }
                else
                {
                    script_btn_add_friend.LabelText = Text.team_add_friend;
                    script_btn_add_friend.script_btn.enabled = true;
                    script_btn_add_friend.GetComponent<BoxCollider>().enabled = true;
                    UISprite sprite = script_btn_add_friend.GetComponent<UISprite>();

                    if (sprite != null)
                        sprite.color = UICommon.ColorPicColor;

                }
            }
        }

		/// <summary>
		/// 显示创建预制模
		/// </summary>
		/// <param name="template_grid_item">模板</param>
		public void SetupPrefabGameObject(GameObject template_grid_item)
		{
            if (script_grid_item_hero == null)
            {
                // The hero square is created only once per row. Later calls keep the existing
                // square, so the template passed then is ignored.
                script_grid_item_hero = UICommon.InstantiatePrefabToHolder(template_grid_item, script_holder_grid_main_hero, 0.7f).GetComponent<GridMainHeroSquare>();
                if (script_grid_item_hero.GetComponent<UIDragScrollView>() == null)
                {
                    // A UIDragScrollView is added when missing, so dragging on the icon still
                    // scrolls the list.
                    script_grid_item_hero.gameObject.AddComponent<UIDragScrollView>();
                }
            }
        }

        public proto.RecommendFriendInfo RecommendInfo
        {
            get { return GridData as proto.RecommendFriendInfo; }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            // RecommendInfo is checked before its bu is handed to the hero square. When the check
            // fails, BindData returns false, but GridData has already been replaced.
            if (RecommendInfo != null && script_grid_item_hero.BindData(RecommendInfo.bu) && script_grid_item_hero.Valid)
            {
                script_grid_item_hero.IconClick = IconClick;
                Refresh();
                return true;
            }
            return false;
        }

        private void IconClick(GameObject go)
        {
            if (RecommendInfo != null)
            {
                OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(RecommendInfo.bu.guid, true);
            }
        }

        private void Refresh()
        {
            if (Valid)
            {
                gameObject.SetActive(true);
                var record = TableManager.Instance.hero_.GetRecord(RecommendInfo.bu.show_hero.id);
                if (record == null)
                {
                    // If the shown hero has no table record, Refresh stops here and leaves the
                    // name, level and marks as they were.
                    return;
                }

                script_name.text = RecommendInfo.bu.name;
                if (RecommendInfo.bu.gender == proto.RoleGender.RG_MALE)
                {
                    script_sex.spriteName = Atlas.Sprite.sex[0];
                }
                else if (RecommendInfo.bu.gender == proto.RoleGender.RG_FEMALE)
                {
                    // Genders other than male or female leave the previous sprite in place.
                    script_sex.spriteName = Atlas.Sprite.sex[1];
                }
                script_level.text = string.Format("Lv.{0}", RecommendInfo.bu.level);
                script_combat_power.text = RecommendInfo.bu.combat_power.ToString();

                script_same_guild.SetActive(RecommendInfo.same_guild);

                // The online mark is shown only for players outside the guild. For example,
                // same_guild true and is_online true shows the guild mark and hides the online
                // mark.
                script_on_line.SetActive(!RecommendInfo.same_guild && RecommendInfo.is_online);
                
            }
        }
	}
}
