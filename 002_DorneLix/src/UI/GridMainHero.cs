/*
 * Shows a hero portrait cell. BindData accepts only an active UserHero and looks up its table
 * record by the hero's raw id. Refresh then sets the ring frame, the icon and the element badge
 * through the property setters.
 */
namespace DorneLix.UI
{
	using UnityEngine;
	using proto;

	public class GridMainHero : GridTypeBase
	{
		public UISprite script_frame = null;
		public TexturePoint script_icon = null;
		public UISprite script_element = null;

		public bool display_element = true;

		public UIEventListener.VoidDelegate IconClick
		{
			set
			{
				UIEventListener listener = UIEventListener.Get(script_frame.gameObject);
				listener.onClick = value;
			}
		}

		public UserHero HeroData
		{
			get { return this.GridData as UserHero; }
		}

		public table.HeroRecord Record
		{
			get;
			set;
		}

		public override bool Valid
		{
			get { return this.GridData != null && HeroData != null && HeroData.IsActive;}
		}

		public override bool BindData(System.Object grid_data)
		{
			GridData = grid_data;

			// On an invalid bind GridData is still replaced, but Record and the visuals keep their
			// previous values.
			if (Valid == false)
				return false;
			Record = TableManager.Instance.hero_.GetRecord(HeroData.RawInfo.id);
			
			Refresh();
			return true;
		}

		public string frameSprite
		{
			set
			{
				script_frame.spriteName = value;
			}
		}

		public string icon
		{
			set
			{
				script_icon.SetIcon(value);
			}
		}

		public proto.ElementType elementIcon
		{
			set
			{
				// display_element is only ever narrowed here: it is ANDed with the 0 to 3 range
				// check. After one out-of-range element, the badge stays hidden for later binds of
				// this cell. Element 2 shows element_icons[2].
				this.display_element = this.display_element && (int)value >= 0 && (int)value < 4;

				if (null != script_element)
				{
					script_element.gameObject.SetActive(this.display_element);
					if (this.display_element)
					{
						script_element.spriteName = Atlas.Sprite.element_icons[(int)value];
					}
				}
			}
		}


		private void Refresh()
		{
			gameObject.SetActive(true);
			if (gameObject.activeSelf)
			{
				this.frameSprite = HeroData.IconRing;
				
				this.icon = Record.icon;
				
				this.elementIcon = ((ElementType)Record.element_type);
			}
		}
	}
}
