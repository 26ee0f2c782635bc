/*
 * Shows one owned hero in the hero picker for the soul copy, with its grid icon, name, awakening,
 * aptitude and soul count, plus a select button. BindData binds the UserHero to the inner GridHero
 * first, and Refresh runs only if that binding succeeds.
 */
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class SelectHeroSoulCopyItem : SlotTypeBase
	{
		public Transform script_holder_grid_main_hero;
		public GridHero script_grid_hero;
		public UILabel script_name;
		public UILabel script_wake_level;
		public UILabel script_qualification_num;
		public UILabel script_soul_num;
		public BtnYellow script_btn_select;
		public UIEventListener.VoidDelegate IconClick
		{
			set
			{
				script_grid_hero.IconClick = value;
			}
		}
		public UIEventListener.VoidDelegate BtnClick
		{
			set
			{
				script_btn_select.BtnClick = value;
            }
        }
        /// <summary>
        /// Looks up the UISprite on this object on every access, rather than holding an inspector
        /// field.
        /// </summary>
        public override UIWidget ElementBG
        {
            get
            {
                return GetComponent<UISprite>();
            }
        }
		public bool DisplayBtn
		{
			set
			{
				script_btn_select.gameObject.SetActive(value);
			}
		}
		public UserHero userHero
		{
			get
			{
				return GridData as UserHero;
			}
		}
        public override bool Valid
        {
            get
            {
                // Requires the inner grid reference as well as data, because Refresh drives that
                // grid.
                return GridData != null && script_grid_hero != null;
            }
        }
        public override bool BindData(object grid_data)
		{
            GridData = grid_data;
            // When the grid rejects the hero, the item is not refreshed and BindData returns
            // false.
            if (script_grid_hero.BindData(userHero) && script_grid_hero.Valid)
			{
				Refresh();
				return true;
			}
			return false;
		}
		void Refresh()
		{
            if (Valid)
            {
                gameObject.SetActive(true);
                script_grid_hero.DisplayElement = true;
                script_grid_hero.DisplayTalentLevel = true;
                script_grid_hero.DisplayOccupation = true;
                script_grid_hero.DisplayStar = true;
                // Bound again after the display flags are set, so the icon is redrawn with them
                // on.
                script_grid_hero.BindData(userHero);
                script_grid_hero.IsSoul = false;
                script_name.text = StringTable.getValue(userHero.heroRecord.name);
                UICommon.SetHeroNameAddColor(script_name, userHero.heroRecord, userHero.RawInfo.talent_level);
                UICommon.SetWakeNum(userHero, script_wake_level);
                script_qualification_num.text = userHero.heroRecord.aptitude.ToString();
                UserHero user_hero = HeroManager.Instance.GetUserHeroByID(userHero.heroRecord.id);
                // The soul count is read from the owned hero with the same record id. It shows 0
                // when no such hero exists or that hero is active, and the stored SoulCnt
                // otherwise.
                if (user_hero == null || user_hero.IsActive)
                {
                    script_soul_num.text = "0";
                }
                else
                {
                    script_soul_num.text = user_hero.SoulCnt.ToString();
                }

            }
		}
	}
}
