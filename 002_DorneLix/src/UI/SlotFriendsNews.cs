/*
 * Renders one friend-news row. BindData stores the item and hides the row; if the base Valid check
 * passes, Refresh hands the item to ShowDate. ShowDate looks up the posting user and decides
 * whether the row and the praise widgets are visible. It then picks a localized format key by news
 * type and fills it from params_list, whose entries mean different things for each type. Hero,
 * equipment, prop, stage and section names come from TableManager records and fall back to empty
 * strings when a record is missing, while the click handler for praising is supplied from outside
 * through GetPraiseClick.
 */
using UnityEngine;
using System;
using proto;
using table;
using DorneLix.Table;

namespace DorneLix.UI
{
    class SlotFriendsNews : SlotTypeBase
    {
        public UILabel text;
        public UISprite praise_bg;
        public UISprite praise;

        /// <summary>
        /// Write-only; the handler is attached to praise_bg alone, the sprite that ShowDate shows
        /// while the news is not yet praised.
        /// </summary>
        public UIEventListener.VoidDelegate GetPraiseClick
        {
            set
            {
                UIEventListener.Get(praise_bg.gameObject).onClick = value;
            }
        }

        /// <summary>
        /// The as cast gives null when GridData holds another type or nothing, and ShowDate then
        /// returns at once.
        /// </summary>
        public FriendNewsInfo Data
        {
            get { return this.GridData as FriendNewsInfo; }
        }

        override public UIWidget ElementBG
        {
            get { return this.GetComponent<UIWidget>(); }
        }

        /// <summary>
        /// The row is hidden before validation, so an invalid item returns false with the row
        /// hidden. For a valid item the final visibility is decided in ShowDate.
        /// </summary>
        override public bool BindData(object grid_data)
        {
            this.GridData = grid_data;
            this.gameObject.SetActive(false);
            if (Valid)
            {
                Refresh();
                return true;
            }
            else
            {
                return false;
            }
        }

        public void Refresh()
        {
            ShowDate(Data);
        }

        private void ShowDate(FriendNewsInfo friendNewsInfo)
        {
            if (null == friendNewsInfo) return;
            // Names the GameObject by subtracting create_time from UInt32.MaxValue, so later news
            // gets a smaller number: create_time 100 gives "4294967195", create_time 200 gives
            // "4294967095".
            gameObject.name = (UInt32.MaxValue - friendNewsInfo.create_time).ToString();
            // When no basic info is found for the guid, the row stays hidden and no label or
            // praise widget is touched.
            BasicUserInfo user = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.BASIC_USER_INFO_TYPE_NONE, friendNewsInfo.guid);
            if (null == user)
            {
                this.gameObject.SetActive(false);
                return;
            }
            this.gameObject.SetActive(true);
            // The posting user's guid is compared with the local player's guid from
            // NetworkManager, so the viewer's own news gets neither praise sprite.
            if (user.guid == DorneLix.Network.NetworkManager.Instance.Guid)
            {
                praise_bg.gameObject.SetActive(false);
                praise.gameObject.SetActive(false);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_WORLDBOSS_RANK_TOP_20 ||
                friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_WORLDBOSS_RANK_NONE)
            {
                // The two world boss rank types hide both praise sprites whoever posted them.
                praise_bg.gameObject.SetActive(false);
                praise.gameObject.SetActive(false);
            }
            else
            {
                // Exactly one praise sprite is visible here: praise_bg while not yet praised,
                // praise once praised.
                praise_bg.gameObject.SetActive(!friendNewsInfo.praised);
                praise.gameObject.SetActive(friendNewsInfo.praised);
            }
            if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_TOTAL)
            {
                // FRIEND_NEWS_TYPE_TOTAL hides the whole row, overriding the praise widgets set
                // just above.
                this.gameObject.SetActive(false);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_HERO_INITIAL_SR)
            {
                // Each branch's guard asks for as many params_list entries as the branch reads.
                // With too few, it returns with the row already visible and the label still
                // holding its earlier text.
                if (friendNewsInfo.params_list.Count < 1) return;
                // params_list[0] is the hero id. Without a matching record the star level becomes
                // 0 and the name empty, but the raw id is still passed to the format.
                HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(friendNewsInfo.params_list[0]);
                int newLevel = heroRecord != null ? heroRecord.star_initial : 0;
                string newName = heroRecord != null ? StringTable.getValue(heroRecord.name) : string.Empty;
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS013"), new object[] { user.name, newLevel, friendNewsInfo.params_list[0], newName});
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_HERO_INITIAL_SSR)
            {
                if (friendNewsInfo.params_list.Count < 2) return;
                HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(friendNewsInfo.params_list[0]);
                // The color always comes from the SSR slot of quality_color_light_bg rather than
                // the record's own quality, and is empty when the hero record is missing.
                string heroColorString = heroRecord != null ? Atlas.Sprite.quality_color_light_bg[(int)EquipQuality.EQUIP_QUALITY_SSR] : string.Empty;
                string newName = heroRecord != null ? StringTable.getValue(heroRecord.name) : string.Empty;
                // Arguments in order: user name, hero id, color, hero name, then params_list[1]
                // passed through without any lookup.
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS014"), new object[] { user.name, friendNewsInfo.params_list[0], heroColorString, newName, friendNewsInfo.params_list[1], }); 
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_NORMAL_SSR)
            {
                if (friendNewsInfo.params_list.Count < 2) return;
                // params_list[0] holds a stage value that ExploreHelper splits into section and
                // stage indices; both go into the text and are used to find the stage on the
                // normal map.
                int section_Index = ExploreHelper.GetSectionIndex(friendNewsInfo.params_list[0]);
                int stage_Index = ExploreHelper.GetStageIndex(friendNewsInfo.params_list[0]);
                ExploreStage stage = ExploreManager.Instance.GetStage(ExploreMapType.EXPLORE_MAP_NORMAL, section_Index, stage_Index);
                string stage_name = stage != null ? StringTable.getValue(stage.Stage.TBStage.name) : string.Empty;
                
                // params_list[1] is an equipment id; its record's quality indexes
                // quality_color_light_bg to get the color.
                EquipItemRecord equipItemRecord = TableManager.Instance.equip_item_.GetRecord(friendNewsInfo.params_list[1]);
                string equipColorString = equipItemRecord != null ? Atlas.Sprite.quality_color_light_bg[equipItemRecord.quality] : string.Empty;
                string equipName = equipItemRecord != null ? StringTable.getValue(equipItemRecord.name) : string.Empty;
                // Nine arguments: {0} user name, {1} to {4} map type, section, stage and stage
                // name, {5} to {8} award type, equipment id, color and equipment name.
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS015"), new object[] { user.name,  (int)ExploreMapType.EXPLORE_MAP_NORMAL, section_Index, stage_Index, stage_name, (int)AwardType.AWARD_TYPE_EQUIP, friendNewsInfo.params_list[1], equipColorString, equipName }); 
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_ELITE_SSR)
            {
                if (friendNewsInfo.params_list.Count < 2) return;
                // Same steps as the normal-map branch, but the stage is looked up on the elite map
                // and EXPLORE_MAP_ELITE goes into the same D_FRIENDS_TIPS015 format.
                int section_Index = ExploreHelper.GetSectionIndex(friendNewsInfo.params_list[0]);
                int stage_Index = ExploreHelper.GetStageIndex(friendNewsInfo.params_list[0]);
                ExploreStage stage = ExploreManager.Instance.GetStage(ExploreMapType.EXPLORE_MAP_ELITE, section_Index, stage_Index);
                string stage_name = stage != null ? StringTable.getValue(stage.Stage.TBStage.name) : string.Empty;

                EquipItemRecord equipItemRecord = TableManager.Instance.equip_item_.GetRecord(friendNewsInfo.params_list[1]);
                string equipColorString = equipItemRecord != null ? Atlas.Sprite.quality_color_light_bg[equipItemRecord.quality] : string.Empty;
                string equipName = equipItemRecord != null ? StringTable.getValue(equipItemRecord.name) : string.Empty;
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS015"), new object[] { user.name, (int)ExploreMapType.EXPLORE_MAP_ELITE, section_Index, stage_Index, stage_name, (int)AwardType.AWARD_TYPE_EQUIP, friendNewsInfo.params_list[1], equipColorString, equipName });
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_BUY_POWER_SSR)
            {
                if (friendNewsInfo.params_list.Count < 2) return;

                // params_list[0] is a prop id and params_list[1] an equipment id, and each gets
                // its color from its own record's quality.
                PropItemRecord propItemRecord = TableManager.Instance.prop_item_.GetRecord(friendNewsInfo.params_list[0]);
                string propName = propItemRecord != null ? StringTable.getValue(propItemRecord.name) : string.Empty;
                string propColorString = propItemRecord != null ? Atlas.Sprite.quality_color_light_bg[propItemRecord.quality] : string.Empty;
                
                EquipItemRecord equipItemRecord = TableManager.Instance.equip_item_.GetRecord(friendNewsInfo.params_list[1]);
                string equipColorString = equipItemRecord != null ? Atlas.Sprite.quality_color_light_bg[equipItemRecord.quality] : string.Empty;
                string equipName = equipItemRecord != null ? StringTable.getValue(equipItemRecord.name) : string.Empty;
                // Arguments: {0} user name, {1} to {4} prop award type, prop id, color and name,
                // {5} to {8} equipment award type, equipment id, color and name.
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS016"), new object[] { user.name, (int)AwardType.AWARD_TYPE_PROP, friendNewsInfo.params_list[0], propColorString, propName, (int)AwardType.AWARD_TYPE_EQUIP, friendNewsInfo.params_list[1], equipColorString, equipName});
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_REFINE)
            {
                if (friendNewsInfo.params_list.Count < 1) return;
                // A single equipment id, formatted as the same type, id, color and name group used
                // by the other equipment branches.
                EquipItemRecord equipItemRecord = TableManager.Instance.equip_item_.GetRecord(friendNewsInfo.params_list[0]);
                string equipColorString = equipItemRecord != null ? Atlas.Sprite.quality_color_light_bg[equipItemRecord.quality] : string.Empty;
                string equipName = equipItemRecord != null ? StringTable.getValue(equipItemRecord.name) : string.Empty;
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS017"), new object[] { user.name, (int)AwardType.AWARD_TYPE_EQUIP, friendNewsInfo.params_list[0], equipColorString, equipName});
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_SUMMON_SSR)
            {
                if (friendNewsInfo.params_list.Count < 1) return;
                EquipItemRecord equipItemRecord = TableManager.Instance.equip_item_.GetRecord(friendNewsInfo.params_list[0]);
                string equipName = equipItemRecord != null ? StringTable.getValue(equipItemRecord.name) : string.Empty;
                // Unlike the other equipment branches, no color or award type is passed: only the
                // user name, equipment id and name.
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS018"), user.name, friendNewsInfo.params_list[0], equipName );
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_FIRST)
            {
                if (friendNewsInfo.params_list.Count < 1) return;
                // params_list[0] goes into the format as is, with no table lookup.
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS019"), user.name, friendNewsInfo.params_list[0]);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_FIRST_NORAML_SECTION)
            {
                if (friendNewsInfo.params_list.Count < 1) return;
                // params_list[0] is a section id looked up in explore_section_. The normal and
                // elite section branches differ only in their format key.
                ExploreSectionRecord record = TableManager.Instance.explore_section_.GetRecord(friendNewsInfo.params_list[0]);
                string name = record != null ? StringTable.getValue(record.name) : string.Empty;
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS020"), user.name, friendNewsInfo.params_list[0], name);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_FIRST_ELITE_SECTION)
            {
                if (friendNewsInfo.params_list.Count < 1) return;
                ExploreSectionRecord record = TableManager.Instance.explore_section_.GetRecord(friendNewsInfo.params_list[0]);
                string name = record != null ? StringTable.getValue(record.name) : string.Empty;
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS021"), user.name, friendNewsInfo.params_list[0], name);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_WORLDBOSS_FINISH)
            {
                if (friendNewsInfo.params_list.Count < 1) return;
                // The three world boss branches each pass params_list[0] unchanged under their own
                // format key.
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS022"), user.name, friendNewsInfo.params_list[0]);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_WORLDBOSS_POINT_70)
            {
                if (friendNewsInfo.params_list.Count < 1) return;
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS023"), user.name, friendNewsInfo.params_list[0]);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_WORLDBOSS_POINT_700)
            {
                if (friendNewsInfo.params_list.Count < 1) return;
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS024"), user.name, friendNewsInfo.params_list[0]);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_PVP_CHALLENGE_WIN)
            {
                if (friendNewsInfo.params_list.Count < 2) return;
                // Two raw values from params_list follow the user name, with no table lookup.
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS033"), user.name, friendNewsInfo.params_list[0], friendNewsInfo.params_list[1]);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_CLASS_UP_SR)
            {
                if (friendNewsInfo.params_list.Count < 1) return;
                HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(friendNewsInfo.params_list[0]);
                string newName = heroRecord != null ? StringTable.getValue(heroRecord.name) : string.Empty;
                // The format uses the star level from the hero record and the id from params_list.
                // A missing hero record falls back to level 0 and an empty name.
                text.text = string.Format(StringTable.getValue("D_DRAWCARD_TIPS01"), new object[] { user.name, heroRecord != null ? heroRecord.star_initial : 0, friendNewsInfo.params_list[0], newName}); 
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_CLASS_UP_SSR)
            {
                if (friendNewsInfo.params_list.Count < 1) return;
                // The class-up SSR news reads an equipment record, while the SR variant above
                // reads a hero record.
                EquipItemRecord equipItemRecord = TableManager.Instance.equip_item_.GetRecord(friendNewsInfo.params_list[0]);
                string equipName = equipItemRecord != null ? StringTable.getValue(equipItemRecord.name) : string.Empty;
                string equipColorString = equipItemRecord != null ? Atlas.Sprite.quality_color_light_bg[equipItemRecord.quality] : string.Empty; 
                text.text = string.Format(StringTable.getValue("D_DRAWCARD_TIPS03"), new object[] { user.name, (int)AwardType.AWARD_TYPE_EQUIP,friendNewsInfo.params_list[0], equipColorString, equipName});
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_ACHIEVE)
            {
                if (friendNewsInfo.params_list.Count < 2) return;
                int type = friendNewsInfo.params_list[0];
                int level = friendNewsInfo.params_list[1];

                // params_list[0] and params_list[1] are combined into the achievement table key by
                // AchievementMeta.get_map_key. Without a matching record the label is left
                // unchanged.
                AchievementRecord record = TableManager.Instance.achieve_.GetRecord(TableMetaInfo.AchievementMeta.get_map_key(type, level));
                if (record != null)
                {
                    string name = StringTable.getValue(record.name);
                    // The first format argument is a hyperlink built from the user's guid,
                    // followed by the user name and the achievement name.
                    string userinfo = Shared.HyperLink.FormatUserInfo_Other(user.guid, 0);
                    text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS027"), userinfo, user.name, name);
                }
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_WORLDBOSS_RANK_TOP_20)
            {
                // The rank news types read no params; only the user name is formatted.
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS028"),  user.name);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_WORLDBOSS_RANK_NONE)
            {
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS032"), user.name);
            }
            else if (friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_EXCHANGE_PROP_SSR || friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_SUMMON_SPRIT_SSR)
            {
                if (friendNewsInfo.params_list.Count < 2) return;

                // Both types fill the prop group the same way as BUY_POWER_SSR, but the second
                // group describes a hero taken from params_list[1].
                PropItemRecord propItemRecord = TableManager.Instance.prop_item_.GetRecord(friendNewsInfo.params_list[0]);
                string propName = propItemRecord != null ? StringTable.getValue(propItemRecord.name) : string.Empty;                
                string propColorString = propItemRecord != null ? Atlas.Sprite.quality_color_light_bg[propItemRecord.quality] : string.Empty;

                HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(friendNewsInfo.params_list[1]);
                // As in the SSR hero branch, the color is the fixed SSR slot and is empty without
                // a hero record.
                string newColorstring = heroRecord != null ? Atlas.Sprite.quality_color_light_bg[(int)EquipQuality.EQUIP_QUALITY_SSR] : string.Empty;
                string newName = heroRecord != null ? StringTable.getValue(heroRecord.name) : string.Empty;
                // The spirit summon variant appends the s_HeroListTabSoul text to the hero name,
                // and the exchange variant leaves the name unchanged.
                newName += friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_SUMMON_SPRIT_SSR ? Locale.Text.s_HeroListTabSoul : string.Empty;
                    
                // Reuses the D_FRIENDS_TIPS016 layout. The sixth argument is AWARD_TYPE_PROP for
                // the exchange type and AWARD_TYPE_HERO for spirit summon, so the second group's
                // type follows the news type.
                text.text = string.Format(StringTable.getValue("D_FRIENDS_TIPS016"), new object[] { user.name, (int)AwardType.AWARD_TYPE_PROP, friendNewsInfo.params_list[0], propColorString, propName, 
                        friendNewsInfo.type == FriendNewsType.FRIEND_NEWS_TYPE_EXCHANGE_PROP_SSR ? (int)AwardType.AWARD_TYPE_PROP : (int)AwardType.AWARD_TYPE_HERO, friendNewsInfo.params_list[1], newColorstring, newName});
            }
            else
            {
                // Any news type not handled above is hidden.
                this.gameObject.SetActive(false);
            }
        }
    }
}
