/*
 * Shows the rewards of one guild mission from a server award list. Open stores the message, sets
 * the title from the mission table and fills two award sections, each with a name label.
 * Event-sourced awards go to the "things" holders and special-condition awards go to the "added"
 * holders. OnLoadRes registers the award prefab so OnEventSetup can fetch it as the template.
 * CancelGetAward swaps in the grayed button and closes.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;
using proto;
using DorneLix.Network;
using static DorneLix.Serializer;
using DorneLix.Table;
using table;
using Table = table;

namespace DorneLix.UI
{
    public class GuildTaskRewardLookAtPanel : Panel
    {
        public UILabel task_name;
        public List<Transform> award_hoders_things;
        public List<UILabel> award_names_things;
        public List<Transform> award_hoders_added;
        public List<UILabel> award_names_added;
        public GameObject close_btn;
        public GameObject get_award_btn;
        public GameObject get_award_btn_gray;

        GameObject award_item;

        int _mission_id;
        MSG_SC_GuildMissionAwardList message_;
        public GuildTaskRewardLookAtPanel()
        {

        }
        protected override void OnEventSetup()
        {
            // Fetches the grid_award prefab registered in OnLoadRes, so that registration must
            // come first.
            award_item = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;
			UIEventListener.Get(close_btn).onClick += OnCloseBtnClick;
			UIEventListener.Get(get_award_btn.gameObject).onClick += OnGetAwardBtnClick;
			// Starts with the active claim button showing; CancelGetAward is what switches to the
			// grayed one.
			get_award_btn.gameObject.SetActive (true);
			get_award_btn_gray.gameObject.SetActive (false);
        }
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }
        public void Open(MSG_SC_GuildMissionAwardList message)
        {
            this.Show = true;
            this.message_ = message;
            this._mission_id = message.mission_id;
            table.GuildMissionRecord record = TableManager.Instance.guild_mission_.GetRecord(_mission_id);
			if (record != null)
            {
				task_name.text = string.Format(Text.guild_award_name, DorneLix.Table.StringTable.getValue(record.name));
            }
            this.RefreshAwards();
        }
        void OnCloseBtnClick(GameObject go)
        {
            Close();
        }

        public void Close()
        {
            this.Show = false;
        }

        void OnGetAwardBtnClick(GameObject go)
        {
        }

        public void CancelGetAward()
        {
            get_award_btn.gameObject.SetActive(false);
            get_award_btn_gray.gameObject.SetActive(true);
            Close();
        }

        /// <summary>
        /// All name labels are hidden first. Each award of a known source then claims the next
        /// holder and label in its section, and awards with other sources are skipped. Each
        /// section's holder and label lists must be at least as long as that source's award count;
        /// for example, three event awards need three entries in award_hoders_things and
        /// award_names_things.
        /// </summary>
        void RefreshAwards()
        {
            int index_thing = 0;
            int index_add = 0;
            for (int i = 0; i < award_names_things.Count; i++)
            {
                award_names_things[i].gameObject.SetActive(false);
            }
            for (int i = 0; i < award_names_added.Count; i++)
            {
                award_names_added[i].gameObject.SetActive(false);
            }
            for (int i = 0; i < message_.awards.Count; i++)
            {
                if (message_.awards[i].source == (int)proto.AwardSourceType.AWARD_SOURCE_GUILD_MISSION_EVENT)
                {
                    // A new GridAward is instantiated under the holder on every refresh.
                    GridAward award = UICommon.InstantiatePrefabToHolder(award_item, award_hoders_things[index_thing]).GetComponent<GridAward>();
                    award.BindData(new GridAward.AwardInfo(message_.awards[i].type, message_.awards[i].id, message_.awards[i].num));
                    award_names_things[index_thing].gameObject.SetActive(true);
                    award_names_things[index_thing].text = UICommon.GetAwardName(message_.awards[i].type, message_.awards[i].id);
                    index_thing++;
                }
                else if (message_.awards[i].source == (int)proto.AwardSourceType.AWARD_SOURCE_GUILD_MISSION_SPECIAL)
                {
                    GridAward award = UICommon.InstantiatePrefabToHolder(award_item, award_hoders_added[index_add]).GetComponent<GridAward>();
                    award.BindData(new GridAward.AwardInfo(message_.awards[i].type, message_.awards[i].id, message_.awards[i].num));
                    award_names_added[index_add].gameObject.SetActive(true);
                    award_names_added[index_add].text = UICommon.GetAwardName(message_.awards[i].type, message_.awards[i].id);
                    index_add++;
                }
            }
        }
    }
}
