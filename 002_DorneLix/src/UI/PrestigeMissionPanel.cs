/*
 * Shows one prestige mission for a chosen force: its reward text, an NPC portrait with name and
 * model, and a toggle that doubles parts of the reward if the player has enough diamonds. Open
 * stores the force type, and Init then fetches that force's info and checks that the current
 * mission is set and valid before Refresh makes the panel visible and rebuilds it. The accept,
 * give-up, complete and submit hooks compare their mission id with the shown mission, then hide
 * the panel, refresh it, or run a coroutine that plays a story first. The reward text is rebuilt
 * from the prestige mission refresh table on every refresh and on every accepted toggle change.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    sealed class PrestigeMissionPanel : Panel
    {
        #region inspector
        public GameObject obj_close_button;
        public GameObject obj_giveup_button;
        public GameObject obj_go_button;
        public UILabel lb_mission_name = null;
        public UILabel lb_mission_object = null;
        public UILabel lb_mission_award = null;
        public GameObject[] obj_portrait = null;
        public UILabel[] lb_npc_name = null;
        public Transform[] tf_avater_anchor = null;
        public UIToggle tg_double;
        public UILabel lb_double_cost;
        public GameObject obj_double;
        public GameObject obj_toggle_click;
        #endregion

        /// <summary>
        /// Filled by Init from PrestigeManager for force_type_. A null result makes Init fail.
        /// </summary>
        private PrestigeManager.ForceInfo force_info_ = null;

        /// <summary>
        /// Set by Open before Init reads it. It is also passed to the map panel's drop effect after
        /// a submitted mission's story ends.
        /// </summary>
        private table.HeroRace force_type_ = table.HeroRace.RaceUNKNOW;
        /// <summary>
        /// Init rejects this when it is null or invalid. Its TBMission id is what every mission
        /// hook compares against.
        /// </summary>
        private MissionUnit mission_ = null;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close_button).onClick += OnCloseButtonClick;
            UIEventListener.Get(obj_giveup_button).onClick += OnGiveUpButtonClick;
            UIEventListener.Get(obj_go_button).onClick += OnGoButtonClick;
            UIEventListener.Get(obj_toggle_click).onClick += OnToggleClick;
        }

        /// <summary>
        /// Turning doubling on needs the diamond cost from the record keyed by UsedDoubleTimes. If
        /// there is no such record, or the diamonds are short, the toggle stays off and the text is
        /// not rebuilt. Turning it off always goes through.
        /// </summary>
        void OnToggleClick(GameObject go)
        {
            if (tg_double.value == false)
            {
                // The key is the count of doubles already used, so the cost can rise with use.
                // With 0 uses, the record with key 0 sets the cost.
                var double_table = TableManager.Instance.prestige_double_award_.GetRecord(PrestigeManager.Instance.UsedDoubleTimes);
                if (double_table == null)return;

                if (UserManager.Instance.IsDiamondEnough(double_table.cost))
                {
                    tg_double.value = !tg_double.value;
                    FreshAwardText();
                }
                return;
            }
            else
            {
                tg_double.value = !tg_double.value;
                FreshAwardText();
            }
        }
        /// <summary>
        /// The type must be stored first because Init looks up force info by it. If Init fails, the
        /// panel's visibility is left as it was.
        /// </summary>
        public void Open(table.HeroRace type)
        {
            force_type_ = type;

            if (!Init())
                return;

            Refresh();
        }

        /// <summary>
        /// The panel hides whenever this is not the mission it shows. For a match, the panel hides
        /// while the accept story plays, and Refresh then rebuilds the labels and makes it visible.
        /// </summary>
        public void OnAcceptMission(int id)
        {
            // A failed Init also hides the panel, whatever the id.
            if (!Init())
            {
                Show = false;
                return;
            }

            if (mission_.TBMission.id != id)
            {
                Show = false;
                return;
            }
            Show = false;
            // Runs on UIManager rather than on this panel, which was just hidden.
            UIManager.Instance.StartCoroutine(OpenAcceptableMission());
        }

        /// <summary>
        /// No Init check here, so mission_ must already be set when this is called.
        /// </summary>
        public void OnGiveUpMission(int id)
        {
            if (mission_.TBMission.id == id)
                Show = false;
        }

        public void OnCompleteMission(int id)
        {
            // Refresh also sets Show to true, so a completed mission puts the panel back on
            // screen.
            if (mission_.TBMission.id == id)
                Refresh();
        }

        public void OnSubmitMission(int id)
        {
            // Hides for any id. Only the shown mission goes on to its complete story.
            Show = false;
            if (mission_.TBMission.id == id)
            {
                UIManager.Instance.StartCoroutine(SubmitMission());
            }
        }

        protected override void OnVisible()
        {
            base.OnVisible();
        }

        /// <summary>
        /// Re-fetches force_info_ on each call. Returns true only when the force info exists and
        /// mission_ is set and valid.
        /// </summary>
        private bool Init()
        {
            force_info_ = PrestigeManager.Instance.GetForceInfo(force_type_);
            if (force_info_ == null)
                return false;

            if (mission_ == null || !mission_.IsValid())
                return false;

            return true;
        }

        /// <summary>
        /// Portrait slot 0 is the only one used. If no refresh record exists for the mission, that
        /// slot stays visible with its previous name label.
        /// </summary>
        private void Refresh()
        {
            Show = true;
            FreshAwardText();
            for (int i = 0; i < obj_portrait.Length; i++)
                obj_portrait[i].gameObject.SetActive(false);

            obj_portrait[0].gameObject.SetActive(true);
            table.PrestigeMissionRefreshRecord record = TableManager.Instance.prestige_mission_refresh_.GetRecord(mission_.TBMission.id);
            if (record != null)
            {
                lb_npc_name[0].text = DorneLix.Table.StringTable.getValue(record.model_name);
                StartCoroutine(AvatarModel.CreateWait(tf_avater_anchor[0], PanelObj, record.model));
            }
        }

        /// <summary>
        /// Builds two lines in NGUI color markup. The first line holds world prestige and
        /// knowledge, and the second holds the force gain and the anti-force loss. With the toggle
        /// on, world and force prestige are doubled; for example, world_prestige 50 shows "+100".
        /// </summary>
        void FreshAwardText()
        {
            // Cleared first because every later step appends to it.
            lb_mission_award.text = string.Empty;
            table.PrestigeMissionRefreshRecord mission_record = TableManager.Instance.prestige_mission_refresh_.GetRecord(mission_.TBMission.id);

            if (mission_record != null)
            {

                if (mission_record.world_prestige > 0)
                    lb_mission_award.text += string.Format("[4F3721]{0}[-][00CB00]+{1}[-]", StringTable.getValue("D_PRESTIGE_001"), tg_double.value ? mission_record.world_prestige * 2 : mission_record.world_prestige);

                // A newline is added whether or not knowledge shows, so the force lines always
                // start on the second line.
                if(mission_record.knowledge > 0)
                    lb_mission_award.text += string.Format(" [4F3721]{0}[-][00CB00]+{1}[-]\n", Locale.Text.s_Knowledge, mission_record.knowledge);
                else
                    lb_mission_award.text += "\n";

                int force_id = mission_record.force_id;
                // force_id indexes prestige_force_level, so only 0 to 4 are used. An id of 5 or -1
                // skips this line.
                if (force_id >= 0 && force_id < 5 && mission_record.force_prestige > 0)
                    lb_mission_award.text += string.Format("[4F3721]{0}[-][00CB00]+{1}[-]", (string.Format(Locale.Text.prestige_force_level[force_id])), tg_double.value ? mission_record.force_prestige * 2 : mission_record.force_prestige);

                int anti_force_id = mission_record.anti_force_id;
                if (anti_force_id >= 0 && anti_force_id < 5 && mission_record.anti_force_prestige > 0)
                    lb_mission_award.text += string.Format(" [4F3721]{0}[-][FF0000]-{1}[-]",string.Format(Locale.Text.prestige_force_level[anti_force_id]), tg_double.value ? mission_record.anti_force_prestige : mission_record.anti_force_prestige);
            }
        }

        /// <summary>
        /// Only hides the panel; mission state is untouched.
        /// </summary>
        private void OnCloseButtonClick(GameObject go)
        {
            Show = false;
        }

        private void OnGiveUpButtonClick(GameObject go)
        {
        }

        /// <summary>
        /// Only shows a notice text.
        /// </summary>
        private void OnGoButtonClick(GameObject go)
        {
            UIManager.Instance.Notice(Locale.Text.d_PrestigeMission01);
        }

        /// <summary>
        /// A negative story id yields nothing. Otherwise it waits for NewStoryPanel to load (the
        /// callback fills panel before the next line runs) and then waits until OpenByCoroutine
        /// finishes.
        /// </summary>
        IEnumerator ShowStageStory(int story_id)
        {
            if (story_id >= 0)
            {
                NewStoryPanel panel = null;
                yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewStoryPanel>(
                (p) =>
                {
                    panel = p as NewStoryPanel;
                }));
                yield return UIManager.Instance.StartCoroutine(panel.OpenByCoroutine(story_id));
            }
        }

        IEnumerator OpenAcceptableMission()
        {
            // Stepping the inner enumerator by hand passes its yields through, so Refresh runs
            // only after the story ends.
            IEnumerator story = ShowStageStory(mission_.TBMission.accept_story_id);
            while (story.MoveNext())
                yield return story.Current;
            Refresh();
        }

        IEnumerator SubmitMission()
        {
            IEnumerator story = ShowStageStory(mission_.TBMission.complete_story_id);
            while (story.MoveNext())
                yield return story.Current;

            // The drop effect plays only if the map panel is visible when the story ends.
            if (UIManager.Instance.IsPanelVisible<PrestigeMapPanel>())
            {
                UIManager.Instance.GetPanel<PrestigeMapPanel>().ShowItemDropEffect(force_type_);
            }
        }
    }
}
