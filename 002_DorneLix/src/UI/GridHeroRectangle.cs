/*
 * Builds on the square hero card by adding the hero's name, combat power and a lower background
 * tinted by talent quality. It calls the base card first, then fills its own fields only when the
 * hero table record and the talent record are both found.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.TableMetaInfo;


namespace DorneLix.UI
{
    public class GridHeroRectangle : GridHeroSquare
    {
        public UISprite heroBgdown;
        public UILabel heroName;
        public UILabel HeroPower;
        /// <summary>
        /// Hides the base method rather than overriding it. The base call runs first, so the square
        /// part, including the empty state for a null hero, is always updated.
        /// </summary>
        public void ShowHeroData(UserHero hero)
        {
            base.ShowHeroData(hero);
            if (hero == null)
                return;
            table.HeroRecord rc = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
            if (rc == null)
                return;
            // The talent record key combines the record's talent id with the hero's current talent
            // level.
            int key = HeroTalentNewMeta.get_map_key(rc.talent_id, hero.RawInfo.talent_level);
            table.HeroTalentNewRecord rcValue = TableManager.Instance.hero_talent_new_.GetRecord(key);
            if (rcValue != null)
            {
                // A hero in the same grid slot as the main show hero is labelled with the player's
                // own name instead of the table name.
                if (UserManager.Instance.GetMainShowHero().RawInfo.grid_index == hero.RawInfo.grid_index)
                {
                    heroName.text = UserManager.Instance.DynamicInfo.name;
                }
                else
                {
                    heroName.text = StringTable.getValue(rc.name);
                }
                HeroTalentNewRecordExt.SetHeroName(rcValue, heroName.text, heroName);

                int quality;
                int order_star;
                HeroTalentNewRecordExt.Quality(rc.talent_id, hero.RawInfo.talent_level,
                    out quality, out order_star);
                UICommon.NewSetLabelColor(quality, HeroPower);

                // quality indexes ColorConst.new_bg_color, so it must lie within that table.
                heroBgdown.color = ColorConst.new_bg_color[quality];

                HeroPower.text = StringTable.getValue("D_POWER") + hero.GetCombatPower().ToString();
            }
        }
    }
}
