/*
 * Simple guild unit award dialog. It opens only through Open and closes from either the close
 * button or the unit button; this code does not write the labels.
 */
using UnityEngine;
using DorneLix.Locale;
using proto;
using DorneLix.Network;
using static DorneLix.Serializer;
using DorneLix.Table;

namespace DorneLix.UI
{   
	sealed class GuildUnitAwardPanel : Panel 
	{
        public GameObject obj_close_btn;
        public GameObject obj_unit_btn;

        public UILabel lb_unit_value;
        public UILabel lb_guild_coin;

		public GuildUnitAwardPanel()
		{
		}

        protected override void OnEventSetup()
        {
            // Assigning with = replaces any existing click handler on these buttons rather than
            // adding to it.
            UIEventListener.Get(obj_close_btn).onClick = delegate(GameObject go) 
            {
                this.Show = false;
            };
            UIEventListener.Get(obj_unit_btn).onClick = delegate(GameObject go)
            {
                this.Show = false;
            };
        }

        protected override void OnVisible()
        {
            base.OnVisible();
        }

        public void Open()
        {
            this.Show = true;
        }

	}
}
