/*
 * Draws one row of the equipment fate list: a hero cell plus the hero's name, built from a
 * FateSuitHeroData. SetGridTemplet must run before BindData, because Fresh uses the hero cell it
 * creates. Fresh looks the hero up in the player's roster to decide the on-lineup and owned marks.
 * Clicking the icon opens hero details only for owned heroes.
 */
using UnityEngine;
using table;
using proto;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class EquipFateListItem : SlotTypeBase
    {
        /// <summary>
        /// Parent transform for the hero cell created in SetGridTemplet.
        /// </summary>
        public Transform tf_pos;

        public UILabel lb_hero_name;
        public UILabel lb_hero_desc;

        public UISprite sp_bg;
        GridHero grid_hero_;

        public override UIWidget ElementBG
        {
            get { return sp_bg; }
        }

        /// <summary>
        /// `as` yields null for any other type, so GridData must hold a FateSuitHeroData before the
        /// getters below are used.
        /// </summary>
        public EquipItemAdapter.FateSuitHeroData SuitData
        {
            get { return GridData as EquipItemAdapter.FateSuitHeroData; }
        }

        public UserHero HeroData
        {
            get { return SuitData.user_hero; }
        }

        public int FateID
        {
            get { return SuitData.fate_equip_id; }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            // The row is deactivated first, so data that fails Valid leaves it hidden.
            gameObject.SetActive(false);
            if (Valid)
            {
                gameObject.SetActive(true);
                Fresh();
            }
            return Valid;
        }

        /// <summary>
        /// 设置模板
        /// </summary>
        /// <param name="obj_grid_hero"></param>
        public void SetGridTemplet(GameObject obj_grid_hero)
        {
            // Called once per new row by the list panel's element callback, which also wires the
            // icon click a single time.
            grid_hero_ = UICommon.InstantiatePrefabComponent<GridHero>(obj_grid_hero, tf_pos);
            grid_hero_.IconClick = HeroIconClick;
        }

        private void Fresh()
        {
            grid_hero_.DisplayStar = false;
            grid_hero_.DisplayTalentLevel = false;
            grid_hero_.DisplayOccupation = false;
            grid_hero_.DisplayElement = true;

            // The row's hero may be a placeholder; this lookup returns the owned instance, or null
            // when the player lacks the hero.
            UserHero hero = HeroManager.Instance.GetUserHeroByID(HeroData.RawInfo.id);

            // On-lineup shows for an owned hero in the shown line-up; have-hero for any other owned hero.
            grid_hero_.DisplayHeroOnLineUp = !(hero == null) && hero.IsHeroOnLineUp();
            grid_hero_.DisplayHaveHero = !grid_hero_.DisplayHeroOnLineUp && (hero != null);

            grid_hero_.BindData(HeroData);
            lb_hero_name.text = HeroData.Name;
            UICommon.SetHeroNameAddColor(lb_hero_name, HeroData.heroRecord, HeroData.RawInfo.talent_level);
        }

        private void HeroIconClick(GameObject go)
        {
            //弹出英雄信息
            UserHero have_hero = HeroManager.Instance.GetUserHeroByID(HeroData.RawInfo.id);
            // Only an owned hero opens the detail panel, addressed by its bag grid index.
            if (have_hero != null)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>(
                   delegate(Panel p)
                   {
                       (p as NewHeroDetailPanel).Open((int)have_hero.RawInfo.grid_index, false);
                   }
               , false, false));
            }
            else if (HeroData.heroRecord != null)
            {
            }
        }
    }
}
