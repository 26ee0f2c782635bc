/*
 * Shows one hero-soul row in the extract-soul-essence list and restores its selection state.
 * BindData stores the SoulAdapter, hides the row, and calls Refresh only when the data is valid.
 * Refresh fills the icon, name and owned-soul award, and sets the upper limit of the +/- counter.
 * When the row sits under an ExtractSoulEssencePanel, Refresh reapplies any checked selection
 * recorded in the panel's heroSouls for the same hero. It also reads the per-extraction soul money
 * for the hero's aptitude.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using table;

namespace DorneLix.UI
{
    public class ExtractSoulEssenceSoulItem : SlotTypeBase
    {

        public override UIWidget ElementBG
        {
            get { return script_widget_bg_; }
        }
        public GridAward grid_award;
        public UISprite occupation;
        public UISprite occupation_bg;
        public UILabel name_soul;
        public GameObject has_this_hero;
        public UIToggle toggle;

        //加减组件
        public GameObject stackSelector;
        public GameObject plusBtn;
        public GameObject minusBtn;
        public UILabel numberLabel;
        public int soulOutOnce;
        public float number;
        public float changeSpeed = 5;
        public float changeDelay = 0.4f;

        public Vector2 limit = new Vector2(0, 0);			//number的上下限

        /// <summary>
        /// Assigns rather than adds, so setting it replaces any click handler already on the
        /// toggle.
        /// </summary>
        public UIEventListener.VoidDelegate ToggleClick
        {
            set
            {
                UIEventListener.Get(toggle.gameObject).onClick = value;
            }
        }

        /// <summary>
        /// Uses onPress, so the handler receives true on press-down and false on release; like
        /// MinusBtnClick, it replaces any earlier handler.
        /// </summary>
        public UIEventListener.BoolDelegate PlusBtnClick
        {
            set
            {
                UIEventListener.Get(plusBtn.gameObject).onPress = value;
            }
        }

        public UIEventListener.BoolDelegate MinusBtnClick
        {
            set
            {
                UIEventListener.Get(minusBtn.gameObject).onPress = value;
            }
        }
        public float sign = 0f;
        [HideInInspector]
        public bool is_hero = false;

        [HideInInspector]
        public UserHero user_hero;

        public bool pressing = false;
        public float delay = 0;

        public UIWidget script_widget_bg_;

        public SoulAdapter Data
        {
            get { return GridData as SoulAdapter; }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(false);
            // The row is hidden before this check, so a failed binding leaves a reused slot
            // invisible rather than showing stale data.
            if (!Valid)
            {
                return false;
            }
            Refresh();
            return true;
        }

        void Refresh()
        {
            gameObject.SetActive(true);
            // Cleared first so a recycled row never keeps the previous hero's tick; the panel loop
            // below turns it back on if this hero is recorded as checked.
            toggle.value = false;
            HeroRecord hero_record = Data.hero_record;

            occupation.spriteName = hero_record.occupation_icon;
            name_soul.text = UICommon.GetHeroSoulName(StringTable.getValue(hero_record.name));
            UICommon.SetHeroNameAddColor(name_soul, hero_record, 0);

            
            UserHero userHero = HeroManager.Instance.GetUserHeroByID(Data.hero_record.id);
            has_this_hero.SetActive(userHero != null);

            // The owned soul count feeds both the award icon and limit.y, so the counter's upper
            // bound is the number of souls held; for example, 12 souls gives limit (0, 12).
            int num = Data.user_hero.SoulCnt;
            grid_award.DisplayElement = true;
            grid_award.showHeroStar_ = true;
            grid_award.BindData(new GridAward.AwardInfo(ServerCommonDefine.TYPE_HERO_SOUL, hero_record.id, num));
            numberLabel.text = Data.soul_num.ToString();
            number = Data.soul_num;
            limit.y = num;
            // Without a parent panel the method returns here, so soulOutOnce keeps whatever value
            // it had before.
            ExtractSoulEssencePanel panel = gameObject.GetComponentInParent<ExtractSoulEssencePanel>();
            if (panel == null)
                return;
            // Any checked entry for the same hero id overrides the toggle and the counter, so a
            // selection survives rebinding; if several match, the last one wins.
            foreach (SoulAdapter value in panel.heroSouls.Values)
            {
                if (value.hero_record.id == Data.hero_record.id && value.is_check == true)
                {
                    toggle.value = value.is_check;
                    numberLabel.text = value.soul_num.ToString();
                    number = value.soul_num;
                }
            }
            // The soul money for one extraction comes from a table keyed by the hero's aptitude.
            HeroSoulMoneyRecord record = TableManager.Instance.hero_soul_money_.GetRecord(hero_record.aptitude);
            this.soulOutOnce = record.soul_money;
        }
    }
}
