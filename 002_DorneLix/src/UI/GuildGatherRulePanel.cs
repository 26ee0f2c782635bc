/*
 * Opens and closes the gather rule panel solely by setting the inherited Show flag.
 */
using UnityEngine;
using DorneLix.Table;
using table;
using DorneLix.Adam;

namespace DorneLix.UI{
	public class GuildGatherRulePanel
        :BaseRulePanel
    {
        public void Open()
        {
            Show = true;
        }
        public new void Close()
        {
            Show = false;
        }
	}
}
