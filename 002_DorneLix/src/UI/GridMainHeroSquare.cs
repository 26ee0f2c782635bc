/*
 * Shows a player's featured hero in a square cell. BindData takes a BasicUserInfo and switches
 * between the open and closed roots depending on whether it is present. It builds a UserHero from
 * the player's show_hero and name, and refreshes only when that hero is active. heroData is
 * rebuilt on each bind, so HeroData and Valid follow the latest data. SetIcon sets an icon without
 * binding and hides the level label.
 */
namespace DorneLix.UI
{
	using UnityEngine;
	using proto;

	public class GridMainHeroSquare : GridTypeBase
	{
		public TexturePoint script_icon = null;
		public UILabel heroLevel = null;
		
		public UIEventListener.VoidDelegate IconClick
		{
			set
			{
                // Clicks are taken on the whole cell, not on a frame sprite.
                UIEventListener.Get(this.gameObject).onClick = value;
			}
		}
		
		public BasicUserInfo BasicUserInfo
		{
			get { return this.GridData as BasicUserInfo; }
		}

		public UserHero HeroData
		{
			get { return heroData; }
		}
		
		public table.HeroRecord Record
		{
			get;
			set;
		}

        public GameObject openRoot = null;

        public GameObject closeRoot = null;
		
		public override bool Valid
		{
			get { return this.GridData != null && HeroData != null && HeroData.IsActive;}
		}

		public override bool BindData(System.Object grid_data)
		{
			// Data that is not a BasicUserInfo, including null, shows closeRoot and leaves
			// heroData null, so the bind returns false.
			GridData = grid_data;
            openRoot.gameObject.SetActive(this.BasicUserInfo != null);
            closeRoot.gameObject.SetActive(this.BasicUserInfo == null);
            this.heroData = null;
            if (this.BasicUserInfo != null)
            {
                UserHero hero = new UserHero(BasicUserInfo.show_hero, BasicUserInfo.name);
                this.heroData = hero;
            }
            if (Valid)
            {
                Record = TableManager.Instance.hero_.GetRecord(HeroData.RawInfo.id);
                Refresh();
            }
            return Valid;
        }

        private UserHero heroData;
        /// <summary>
        /// Refresh reads this flag, so it must be set before BindData. The label then shows "LV"
        /// plus the user's level, for example LV12.
        /// </summary>
        [HideInInspector]
        public bool showHeroLevel = false;
		public string icon
		{
			set
			{
				script_icon.SetIcon(value, false);
			}
		}
		
		private void Refresh()
		{
			gameObject.SetActive(true);
			if (gameObject.activeSelf)
			{	
				this.icon = Record.icon;
                heroLevel.gameObject.SetActive(showHeroLevel);
                if (showHeroLevel)
                {
                    heroLevel.text = "LV" + this.BasicUserInfo.level.ToString();
                }
            }
        }

        public void SetIcon(string iconName)
        {
            gameObject.SetActive(true);
            if (gameObject.activeSelf)
            {
                this.icon = iconName;
                heroLevel.gameObject.SetActive(false);
            }
        }
    }
}
