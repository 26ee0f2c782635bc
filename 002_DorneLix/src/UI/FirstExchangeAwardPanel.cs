/*
 * Shows the first-charge reward screen. It fills the reward slots from a global table entry, shows
 * one of three action buttons based on the counters of the activity looked up by id 35, and cycles
 * 3D weapon previews while visible. Open shows the panel and fills the data. OnVisible starts the
 * weapon cycle. That cycle sets equip_record_, which WeaponClick turns into a goods hyperlink. The
 * action buttons share one handler, which opens the charge panel, sends a claim command or shows a
 * notice, depending on the same two counters FreshAwardData reads.
 */
using DorneLix.Locale;
using DorneLix.Table;
using System.Collections;
using System.Collections.Generic;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    class FirstExchangeAwardPanel : Panel
    {
        /// <summary>
        /// One reward slot: its award grid plus a name label. Reset hides both, so an unfilled slot
        /// shows nothing.
        /// </summary>
        [System.Serializable]
        public class AwardShowData
        {
            public GridAward award_;
            public UILabel lb_award;

            public void Reset()
            {
                award_.gameObject.SetActive(false);
                lb_award.gameObject.SetActive(false);
            }
        }

        public UILabel lb_show_weapon_name;
        public UILabel lb_quality;
        public UILabel lb_quality_level;
        public Transform tf_weapon;

        public UILabel lb_weapon_desc;

        public AwardShowData[] tf_grid_award;

        public GameObject obj_go;
        public GameObject obj_btn_get;
        public GameObject obj_btn_already;
        public UILabel lb_button;

        public UILabel lb_need_diamond;

        public GameObject obj_btn_close;

        /// <summary>
        /// Seconds each weapon preview stays on screen, and the retry delay while another owner
        /// holds an avatar.
        /// </summary>
        public float WaitTime = 5;
        /// <summary>
        /// Weapon shown by the preview cycle at this moment. It stays null until the first preview
        /// has loaded, and WeaponClick does nothing until then.
        /// </summary>
        private EquipItemRecord equip_record_ = null;

        protected override void OnEventSetup()
        {
            // The get, already-claimed and go buttons all use GetAwardClick, which works out what
            // to do from the activity counters, not from which button was pressed.
            UIEventListener.Get(tf_weapon.gameObject).onClick += WeaponClick;
            UIEventListener.Get(obj_btn_get).onClick += GetAwardClick;
            UIEventListener.Get(obj_btn_already).onClick += GetAwardClick;

            UIEventListener.Get(obj_go).onClick += GetAwardClick;

            // The close button's handler is assigned with '=', replacing any handler already on
            // it; the other buttons add theirs with '+='.
            UIEventListener.Get(obj_btn_close).onClick = delegate(GameObject go)
            {
                Show = false;
            };
        }

        protected override void OnVisible()
        {
            StartCoroutine(ShowWeapon());
        }

        public void Open()
        {
            Show = true;
            FreshAwardData();
        }

        /// <summary>
        /// counters[0] is read as left_mount and counters[1] as is_exchange. Zero left_mount opens
        /// the charge panel. Otherwise a zero is_exchange sends the FirstChargeCmd_GetAward command
        /// with a single 0 parameter. Any other case only shows a notice.
        /// </summary>
        private void GetAwardClick(GameObject go)
        {
            ActivityAdapter activity_adapter = ActivityManager.Instance.GetActivity(35u);
            if (activity_adapter == null)
            {
                return;
            }

            List<int> counters = activity_adapter.Info.counters;
            int left_mount = counters[0];
            int is_exchange = counters[1];

            if (left_mount == 0)
            {
                // The weapon model is hidden only when charging is switched on and the charge
                // function is open for the player, before the charge panel opens.
                if (GlobalVars.Instance.OpenCharge && UserManager.Instance.IsFuncOpen(FunctionID.CHARGE, true))
                {
                    tf_weapon.gameObject.SetActive(false);
                }
                UserManager.Instance.OpenChangePanel();
            }
            else if (is_exchange == 0)
            {
                proto.ActivityCommand cmd = new proto.ActivityCommand();
                cmd.cmd_id = (int)proto.ActivityCommandDefine.FirstChargeCmd_GetAward;
                cmd.cmd_params.Add(0);
                ActivityManager.Instance.Send_MSG_CS_ActivityCommand(activity_adapter.Record.id, cmd, true);
            }
            else
            {
                UIManager.Instance.Notice("已领取");
            }
        }

        private void WeaponClick(GameObject go)
        {
            if (go != null)
            {
                if (equip_record_ == null)
                {
                    return;
                }

                // Builds a goods hyperlink string in the form "key:2,id,-1,-1" from the shown
                // weapon's id and hands it to the hyperlink system for display.
                string link = string.Format("{0}:{1},{2},{3},{4}", (int)table.HyperLinkKey.GOOD_LINK, 2, equip_record_.id, -1, -1);
                HyperlinkSystem.Instance.Publish(link);
            }
        }

        public void FreshData()
        {
            FreshAwardData();
        }

        private void FreshAwardData()
        {
            // The weapon root is turned back on here because GetAwardClick may have hidden it
            // before opening the charge panel.
            tf_weapon.gameObject.SetActive(true);

            List<GlobalStruct.Rst_int> awards = TableManager.Instance.global_.GetRecord("G_FIRST_CHARGE").rst_int;
            int j = 0;
            // Every slot is reset first. Award entries from the global record are then placed in
            // order. An entry needs at least three values, passed as the three AwardInfo
            // arguments, and slots left over once the entries run out stay hidden.
            for (int i = 0; i < tf_grid_award.Length; ++i)
            {
                tf_grid_award[i].Reset();
                if (j >= awards.Count)
                {
                    continue;
                }

                List<int> award_values = awards[j].value;
                if (award_values.Count < 3)
                {
                    continue;
                }

                tf_grid_award[i].award_.gameObject.SetActive(true);
                GridAward.AwardInfo award_info = new GridAward.AwardInfo(award_values[0], award_values[1], award_values[2]);
                tf_grid_award[i].award_.BindData(award_info);
                tf_grid_award[i].award_.SetDetailClick();
                tf_grid_award[i].award_.SetAwardName(tf_grid_award[i].lb_award, true);

                ++j;
            }

            ActivityAdapter activity_adapter = ActivityManager.Instance.GetActivity(35u);
            if (activity_adapter == null)
            {
                return;
            }
            List<int> counters = activity_adapter.Info.counters;
            int left_mount = counters[0];
            int is_exchange = counters[1];

            // The three buttons are mutually exclusive. With counters (0, x) only go shows, with
            // (1, 1) only already-claimed shows, and with (1, 0) only get shows.
            obj_go.SetActive(left_mount == 0);
            obj_btn_already.SetActive(left_mount > 0 && is_exchange > 0);
            obj_btn_get.SetActive(left_mount > 0 && is_exchange == 0);
        }

        /// <summary>
        /// Cycles through the weapons listed in the global record, skipping ids with no equip
        /// record. If the list resolves to no records the coroutine ends at once. Otherwise it
        /// loops with no exit of its own and runs until the coroutine is stopped from outside.
        /// </summary>
        private IEnumerator ShowWeapon()
        {
            List<int> weapon_list = TableManager.Instance.global_.GetRecord("G_FIRST_CHARGE_SHOW_WEAPON").r_int;
            List<EquipItemRecord> record_list = new List<EquipItemRecord>();
            for (int i = 0; i < weapon_list.Count; ++i)
            {
                EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(weapon_list[i]);
                if (record != null)
                {
                    record_list.Add(record);
                }
            }

            List<AvatarModel> weaponAvatars = new List<AvatarModel>();

            if (record_list.Count > 0)
            {
                while (true)
                {
                    for (int i = 0; i < record_list.Count; i++)
                    {
                        // If another owner already holds an avatar for this panel, this weapon's
                        // turn is spent waiting one WaitTime and the cycle moves on without
                        // loading it.
                        if (UIManager.Instance.Avatar.GetAvatarByOtherOwner(PanelObj) != null)
                        {
                            yield return new WaitForSeconds(WaitTime);
                            continue;
                        }

                        // Previous models owned by the panel are removed before the next weapon
                        // loads, so only one weapon's parts are shown at a time.
                        UIManager.Instance.Avatar.RemoveByOwner(PanelObj, true);
                        EquipItemRecord equip_item_record = record_list[i];
                        // A weapon can have several parts. weapon_ui_transform is read at the same
                        // index as weapons, and each part finishes loading before the next one
                        // starts because the inner coroutine is awaited.
                        for (int j = 0; j < equip_item_record.weapons.Count; j++)
                        {
                            string prefab = equip_item_record.weapons[j].prefab;
                            EquipItemStruct.Weapon_ui_transform wut = equip_item_record.weapon_ui_transform[j];
                            yield return StartCoroutine(AvatarModel.CreateWeaponWait(tf_weapon, PanelObj, prefab, new Vector3(wut.px, wut.py, wut.pz), new Vector3(wut.rx, wut.ry, wut.rz), equip_item_record.weapon_ui_scale, 10));
                        }

                        // The labels and the clickable record are updated only after the models
                        // have loaded, so WeaponClick links the weapon actually on screen.
                        equip_record_ = equip_item_record;
                        lb_show_weapon_name.text = string.Format("[i]{0}[/i]", StringTable.getValue(equip_item_record.name));
                        lb_quality.text = string.Format("[i]{0}[/i]", Text.quality_string[equip_item_record.quality]);
                        lb_quality_level.text = string.Format("[i]{0}[/i]", equip_item_record.quality_level.ToString());

                        UIManager.Instance.Avatar.GetAvatarsByOwner(PanelObj, weaponAvatars);

                        AvatarModel.RotateWeaponAvatar(weaponAvatars, tf_weapon);

                        yield return new WaitForSeconds(WaitTime);
                    }
                }
            }
        }

        /// <summary>
        /// When this panel hides and the main panel is visible, the main panel's first-charge red
        /// dot is refreshed to show the current claim state.
        /// </summary>
        protected override void OnInvisible()
        {
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                MainPanel main_panel = UIManager.Instance.GetPanel<MainPanel>();
                main_panel.FreshFirstChargeRedDot();
            }
        }
    }
}
