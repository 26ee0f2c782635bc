/*
 * Displays one chat message row. BindData takes a ChatAdapter, uses its chat type to pick the
 * title text, title background sprite and title effect colour from three parallel tables, and sets
 * the message text. Any other data hides the row and returns false.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class SlotChatItem : SlotTypeBase 
	{
		public UILabel label_title;
		public UISprite sprite_title_bg;
		public UILabel label_text;
		public UIWidget widget;

		public ChatAdapter talks
		{
			get { return GridData as ChatAdapter; }
		}

	    public UIEventListener.VoidDelegate TalkClick
	    {
            // Uses +=, so every assignment adds another click handler to the text label instead of
            // replacing the earlier one.
            set { UIEventListener.Get(label_text.gameObject).onClick += value;}
	    }

        public override UIWidget ElementBG
        {
            get
            {
                return widget;
            }
        }
		public override bool BindData (object grid_data)
		{
			GridData = grid_data;
			gameObject.SetActive(true);
			if(null != talks)
			{
				string t_talk_text = talks.label_text;
				label_title.text = Locale.Text.chat_types[(int)talks.chat_type];
				sprite_title_bg.spriteName = Atlas.Sprite.chat_title_bgs[(int)talks.chat_type];
				label_title.effectColor = ColorConst.chat_type_title_effect_colors[(int)talks.chat_type];
				label_text.text = t_talk_text;
                // Re-runs the anchor layout once the labels hold their new text.
                if(ElementBG != null)
                    ElementBG.UpdateAnchors();
			}
			else
			{
				gameObject.SetActive(false);
				return false;
			}
						return true;
		}
	}
}
