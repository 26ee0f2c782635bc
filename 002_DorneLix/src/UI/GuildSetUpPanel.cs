/*
 * Guild settings dialog for the join condition. Open shows the panel, gives all tabs one fresh
 * toggle group so they act as radio buttons, and checks the tab whose index equals the current
 * condition. OnAckClick sends the checked tab's index as the new condition, together with the
 * level limit passed to Open.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;
using proto;
using DorneLix.Network;
using static DorneLix.Serializer;
using DorneLix.Table;

namespace DorneLix.UI
{   
	sealed class GuildSetUpPanel : Panel 
	{
        const int MAX_LEVEL_LIMIT = 100;
        public UIToggle[] tabs;
        List<int> levelList = new List<int>();
        public GameObject obj_ack_btn;

        private int selectedLevelLimit;
        private proto.GuildJoinCondition condition_;

		public GuildSetUpPanel()
		{
		}

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_ack_btn).onClick += OnAckClick;
        }

        public void Open(proto.GuildJoinCondition condition,int level_limit)
        {
            this.Show = true;
            this.condition_ = condition;
            this.selectedLevelLimit = level_limit;

            int base_val = Panel.GenTabGroupValue();
            for (int i = 0; i < tabs.Length; i++)
            {
                tabs[i].group = base_val;
            }

            // Tab order must match the GuildJoinCondition values, since the enum is used as the
            // index here and the index is cast back in OnAckClick.
            tabs[(int)this.condition_].value = true;
        }

        public void OnAckClick(GameObject go)
        {
            // Falls back to Free when no tab is checked; the first checked tab wins.
            proto.GuildJoinCondition condition = proto.GuildJoinCondition.GuildJoinCondition_Free;
            for (int i = 0; i < tabs.Length; i++)
            {
                if (tabs[i].value)
                {
                    condition = (GuildJoinCondition)i;
                    break;
                }
            }
            MSG_CS_GuildSetting message = new MSG_CS_GuildSetting();
            message.join_condition = condition;
            message.join_level_limit = selectedLevelLimit;

            NetworkManager.Instance.SendMessage(message);
        }
	}
}
