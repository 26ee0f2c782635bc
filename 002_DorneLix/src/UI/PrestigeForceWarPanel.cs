/*
 * Lets the player pick a side in a prestige force war. Open stores the force war id and shows the
 * panel, and OnVisible fills each PrestigeWarForce slot from that id's prestige_force_war_ record.
 * Each choose button carries its slot index as its listener parameter. OnWarClick reads that
 * index, takes the side's limit and battle_id from the record, and opens LineUpChallengePanel with
 * the create-team and find-team callbacks.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using DorneLix.Table;

namespace DorneLix.UI
{
    sealed class PrestigeForceWarPanel : Panel
    {

        /// <summary>
        /// Serializable so the slot widgets can be assigned as an array in the inspector.
        /// </summary>
        [System.Serializable]
        public class PrestigeWarForce
        {
            public UILabel lb_force_name;
            public UILabel lb_button_desc;
            public UISprite sp_force_icon;
            public GameObject btn_choose_force;
        };

        public PrestigeWarForce[] force_war_array_;

        public UILabel lb_war_name_desc;
        public UILabel lb_detail_desc;
        public GameObject btn_close;

        /// <summary>
        /// Stays -1 until Open sets it. It is the record id used by both OnWarClick and
        /// FreshForceWarData.
        /// </summary>
        private int force_id_ = -1;

        protected override void OnEventSetup()
        {
            for (int i = 0; i < force_war_array_.Length; ++i)
            {
                // The slot index is stored as the listener parameter and read back in OnWarClick
                // to pick record.force[index]. The handler is added with +=, not assigned.
                UIEventListener.Get(force_war_array_[i].btn_choose_force).parameter = i;
                UIEventListener.Get(force_war_array_[i].btn_choose_force).onClick += OnWarClick;
            }

            UIEventListener.Get(btn_close).onClick = delegate(GameObject go)
            {
                Show = false;
            };
        }

        //ID对应表table.PrestigeForceWarRecord force_id
        public void Open(int force_id)
        {
            force_id_ = force_id;
            Show = true;
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            FreshForceWarData();
        }

        int battle_config_id = -1;
        int param_index_ = -1;
        int[] battle_id = new int[2];
        int[] limit_id = new int[2];

        private void OnWarClick(GameObject go)
        {
            // The parameter is cast back to the slot index set in OnEventSetup.
            param_index_ = (int)UIEventListener.Get(go).parameter;
            table.PrestigeForceWarRecord record = TableManager.Instance.prestige_force_war_.GetRecord(force_id_);
            if (record == null)
            {
                return;
            }
            if (record.force[param_index_] == null)
            {
                return;
            }
            int limit_id = record.force[param_index_].limit;
            // Kept in a field so the create-team callback can read it later.
            battle_config_id = record.force[param_index_].battle_id;

            StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpChallengePanel>(
                         (p) =>
                         {
                             List<UIEventListener.VoidDelegate> eventList = new List<UIEventListener.VoidDelegate>();
                             eventList.Add(OnTeamCreatClick);
                             eventList.Add(OnTeamFindClick);
                             // Opens the lineup screen as a PVE challenge from the prestige war
                             // source, limited by the side's limit id, with create and find as its
                             // two button callbacks.
                             LineUpChallengePanel.LineUpChanllengeInit init_datas = new LineUpChallengePanel.LineUpChanllengeInit
                                 (ChanllengeFromFunc.PRESTIGEWAR, ChanllengeType.PVE, limit_id, null, new UIEventListener.VoidDelegate[]
                                 { OnTeamCreatClick, OnTeamFindClick });
                             (p as LineUpChallengePanel).Open(init_datas);
                         }, false, false));
        }

        /// <summary>
        /// 创建队伍
        /// </summary>
        private void OnTeamCreatClick(GameObject go)
        {
           Creat();
        }

        private void Creat()
        {
            if (battle_config_id >= 0)
            {
            }
        }

        private void OnTeamFindClick(GameObject go)
        {
        }

        private void FreshForceWarData()
        {
            table.PrestigeForceWarRecord record = TableManager.Instance.prestige_force_war_.GetRecord(force_id_);
            if(record == null)
            {
                return;
            }

            int record_index = 0;
            // Fills slots in record order. Record entries beyond the number of slots are skipped,
            // and slots beyond the record count keep their previous contents.
            for (int i = 0; i < record.force.Count; ++i)
            {
                if (i < force_war_array_.Length)
                {
                    force_war_array_[record_index].lb_button_desc.text = DorneLix.Table.StringTable.getValue(record.force[i].name);
                    // The force name and race icon are both looked up by the side's force id, not
                    // by the slot index.
                    force_war_array_[record_index].lb_force_name.text = DorneLix.Locale.Text.prestige_force[record.force[i].id];
                    force_war_array_[record_index].sp_force_icon.spriteName = Atlas.Sprite.race_icon[record.force[i].id];
                    record_index += 1;
                }
            }

            
            // Two ideographic spaces (U+3000) are added before the description as a first-line
            // paragraph indent.
            string desc = string.Format("\u3000\u3000{0}", DorneLix.Table.StringTable.getValue(record.desc));
            lb_detail_desc.text = desc;
            lb_war_name_desc.text = DorneLix.Table.StringTable.getValue(record.name);
        }
    }
}
