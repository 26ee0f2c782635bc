/*
 * One row in the room's player list. BindData stores a proto.InteractPlayer and fills the level,
 * name and guild labels and a hero square, and clicking the square requests that player's profile.
 * InstanciateHeroPrefab must run before BindData, because UpdateInfo binds into the hero square it
 * creates.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Interact;
using DorneLix.Table;

namespace DorneLix.UI.Interact
{
    public class InteractPlayerItem : ContainerElementTypeBase
    {
        public Transform icon;
        public UILabel lbLevel;
        public UILabel lbPlayerName;
        public UILabel lbGuildName;
        public UIWidget widget;

        GridMainHeroSquare mMainHero;

        proto.InteractPlayer playerData
        {
            get
            {
                // Null when the bound data is not an InteractPlayer.
                return GridData as proto.InteractPlayer;
            }
        }

        public override UIWidget ElementBG
        {
            get
            {
                return widget;
            }
        }

        public override bool BindData(object data)
        {
            GridData = data;

            UpdateInfo();

            return Valid;
        }

        public void InstanciateHeroPrefab(GameObject prefab)
        {
            mMainHero = UICommon.InstantiatePrefabComponent<GridMainHeroSquare>(prefab, icon, 0.7f, 0f, 0f);
            mMainHero.showHeroLevel = false;
            mMainHero.IconClick = Click;
        }

        void UpdateInfo()
        {
            lbLevel.text = string.Format("Lv.{0}", playerData.level);
            lbPlayerName.text = playerData.robot_name;
            // An empty guild name falls back to the localised Text.team_no_password string.
            lbGuildName.text = string.IsNullOrEmpty(playerData.guild_name) ? Text.team_no_password : playerData.guild_name;

            // The square is fed a minimal BasicUserInfo with star and talent level 0, so it shows
            // the hero without quality.
            proto.BasicUserInfo info = new proto.BasicUserInfo();
            info.show_hero = new proto.BasicUserShowHeroInfo();
            info.show_hero.id = playerData.hero;
            info.show_hero.star = 0;
            info.show_hero.talent_level = 0;

            info.name = playerData.name;

            mMainHero.BindData(info);
        }

        void Click(GameObject go)
        {
            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(playerData.guid, true);

            // Robots send an empty guild name; the FakeInfo uses the robot name and robot guid
            // alongside the guid request above.
            string guildName = playerData.is_robot ? string.Empty : playerData.guild_name;
            OtherUserManager.Instance.Pack(new OtherUserManager.FakeInfo(playerData.robot_name, playerData.robot_guid, guildName));
        }
    }
}
