/*
 * Fills one hero cell with the localized name and the hero's soul data, dimming it to half alpha
 * unless the player owns an active hero with that record's id.
 */
using UnityEngine;
using DorneLix;


namespace DorneLix.UI
{
    public class HeroesSpectrumItemOneCell : MonoBehaviour
    {
        public UILabel name_;
        public Transform hoder;
		
		[HideInInspector]
		public GridHeroSquare grid_hero;
		[HideInInspector]
		public UserHero user_hero;
		
        public int Key
        {
            get;
            set;
        }
		
		public void SetData(table.HeroRecord hero_record, bool is_preview)
		{
            name_.text = Table.StringTable.getValue(hero_record.name);
			// Null when the player doesn't have this hero, which selects the dimmed alpha below.
			user_hero = HeroManager.Instance.GetUserHeroByID(hero_record.id);
			
			grid_hero.Alpha = (user_hero != null && user_hero.IsActive) ? 1.0f : 0.5f;

            grid_hero.ShowHeroSoulData(hero_record);
            UICommon.NewSetLabelColorHasEffect(0, name_);
        }
    }
}
