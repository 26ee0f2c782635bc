/*
 * One entry in a guild mission ranking: either an empty placeholder or a player's name, VIP badge,
 * level, combat power and showcase hero. Init configures the hero grid once. BindData switches
 * between the two states and fills in the player data.
 */
using DorneLix.Table;
using proto;
using table;
using Table = table;

namespace DorneLix.UI
{
    class GuildMissionRankingItem : UnityEngine.MonoBehaviour
    {
        public UnityEngine.GameObject obj_empty;
        public UnityEngine.GameObject obj_ranking_content;
        public UILabel lb_name;
        public UISprite sp_vip;
        public UISprite sp_vip_s;
        public UILabel lb_risk_label;
        public UILabel lb_combat_power;
        public UnityEngine.Transform tf_icon_pos;
        public GridHero grid_hero_;

        public GuildMissionRankingItem()
        {
        }

        public void Init()
        {
            grid_hero_.IsSoul = false;
            grid_hero_.DisplayStar = false;
        }

        public void BindData(proto.BasicUserInfo info, int combat_power, bool show)
        {
            obj_ranking_content.SetActive(show);
            obj_empty.SetActive(!show);
            if (show)
            {
                this.lb_name.text = info.name;
                sp_vip.gameObject.SetActive(info.vip_level > 0);
                // VIP levels below 10 use one sprite named by the level. Levels of 10 and up are
                // split into two digit sprites; for example, 23 gives vip2 and vip3. Level 0 hides
                // the main badge but still sets vip0.
                if (info.vip_level < 10)
                {
                    sp_vip.spriteName = "vip" + info.vip_level;
                    sp_vip_s.gameObject.SetActive(false);
                }
                else
                {
                    sp_vip_s.gameObject.SetActive(true);
                    sp_vip.spriteName = "vip" + (info.vip_level / 10);
                    sp_vip_s.spriteName = "vip" + (info.vip_level % 10);
                }
                lb_risk_label.text = "" + info.level;
                lb_combat_power.text = "" + combat_power;
                // Builds a display-only hero from the player's show_hero and name for the hero
                // grid.
                UserHero grid_temp = new UserHero(info.show_hero,info.name);

                grid_hero_.BindData(grid_temp);
            }
            this.gameObject.SetActive(true);
        }
    }
}
