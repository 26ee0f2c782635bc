/*
 * Drives one page of an equipment casting screen. A static index walks the equip_cast_ table, and
 * the page shows what the selected cast costs against what the player holds, and how far its task
 * chain has got. Init wires the buttons once. FreshData then recomputes the three enough flags and
 * all visibility, and FreshEquipInfo reloads the weapon models of the equipment the cast produces.
 * OnActiveClick reads the flags left by the last FreshData, so FreshData must run after any change
 * of index or holdings. The activate, select and abandon clicks only record a CastStatus, which
 * EquipCastStatus exposes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using DorneLix;
using table;
using proto;
using DorneLix.Locale;
using proto;
using table;

namespace DorneLix.UI
{
    [System.Serializable]
    class ArtifactCastingPage
    {
        /// <summary>
        /// Number of task icon slots, used by the arrays below and by the loops in Init and
        /// FreshData; a record with more stages than this shows no icon for the extra ones.
        /// </summary>
        const int MAX_TASK_COUNT = 3;

        /// <summary>
        /// Set by clicks: CAST when activate is clicked with every stage done, LOCK once equipment
        /// is chosen in the consume panel, and UNLOCK when abandoning is confirmed.
        /// </summary>
        public enum CastStatus
        {
            CAST,
            LOCK,
            UNLOCK,
        }

        public GameObject obj_left_btn;
        public GameObject obj_right_btn;
        public GameObject obj_active_btn;
        public GameObject obj_abandon_btn;
        public UISprite sp_money;
        public UILabel lb_equip_name;
        public UILabel lb_equip_quality;
        public UILabel lb_equip_level;
        public Transform weapon_anchor;
        public GameObject weapon_click;
        public UILabel lb_cost_equip_name;
        public CostOwnLabel col_cost_equip_need;
        public GameObject obj_equip_lock;
        public UILabel lb_cost_material_name;
        public CostOwnLabel col_cost_material_need;
        public GameObject obj_material_lock;
        /// <summary>
        /// These four arrays are indexed by stage number, from 0 to MAX_TASK_COUNT - 1; Init and
        /// FreshData dereference every slot, so each must be assigned.
        /// </summary>
        public GameObject[] obj_task_icon = new GameObject[MAX_TASK_COUNT];
        public UISprite[] sp_task_icon = new UISprite[MAX_TASK_COUNT];
        public GameObject[] obj_finish_flag = new GameObject[MAX_TASK_COUNT];
        public GameObject[] obj_red_dot = new GameObject[MAX_TASK_COUNT];
        public GameObject obj_note_label;
        public GameObject obj_cast_label;
        public GameObject obj_active_label;
        public GameObject obj_task_note;
        public UISprite sp_equip_quality;
        public TexturePoint tp_equip_icon;
        public UISprite sp_prop_quality;
        public TexturePoint tp_prop_icon;
        public GameObject obj_fragment;
        public Quaternion rot = Quaternion.Euler(0,0,300);
		public Vector3 pos = new Vector3(0,0.2f,0); 
		public float scale = 1.1f;
        /// <summary>
        /// Each object becomes a tab whose id is its index here, which is the value
        /// _current_select_index refers to.
        /// </summary>
        public GameObject[] tab_;

        public GameObject artifact_material_red;
        public GameObject artifact_btn_red;
        public GameObject artifact_task_red;
        /// <summary>
        /// Row index into equip_cast_, used by every lookup on this page; being static, it keeps
        /// its value across page instances, and the arrow buttons step it by one.
        /// </summary>
        public static int _current_equip_index = 0;
        /// <summary>
        /// Index of the tab to select; Init and FreshTab apply it.
        /// </summary>
        public static int _current_select_index = 0;
        /// <summary>
        /// Set to 1 when the current stage icon is clicked; nothing in this class sets it back.
        /// </summary>
        public static int _if_click_task = 0;


        public CostOwnLabel col_cost_gold;
        TabGroup tab_group_ = new TabGroup();
        public TabGroup GetTabGroup
        {
            get { return tab_group_; }
        }

        CastStatus equip_cast_status_ = CastStatus.CAST;

        public CastStatus EquipCastStatus
        {
            get { return equip_cast_status_; }
        }

        /// <summary>
        /// The three enough flags start true, are reset and recomputed by FreshData, and gate
        /// OnActiveClick.
        /// </summary>
        bool _if_material_enough = true;

        bool _if_equip_enough = true;

        bool if_gold_enough_ = true;

        SetExchangePanel setExchangePanel;

        /// <summary>
        /// Must run once before use: most handlers are added with +=, so a second call would make
        /// those clicks fire twice. The task icons carry their stage index as the listener
        /// parameter, and the three cost labels get the hex colour 803615 as their default.
        /// </summary>
        public void Init(SetExchangePanel thePanel)
        {
            setExchangePanel = thePanel;

            UIEventListener.Get(obj_left_btn).onClick += OnLeftClick;
            UIEventListener.Get(obj_right_btn).onClick += OnRightClick;
            UIEventListener.Get(obj_abandon_btn).onClick += OnAbundonClick;
            UIEventListener.Get(obj_active_btn).onClick += OnActiveClick;
            UIEventListener.Get(weapon_click).onClick += new UIEventListener.VoidDelegate(OnEquipModelClick);
            for (int i = 0; i < MAX_TASK_COUNT; i++)
            {
                UIEventListener.Get(sp_task_icon[i].gameObject).onClick += OnStartTaskClick;
                UIEventListener.Get(sp_task_icon[i].gameObject).parameter = i;
            }
            for (int i = 0; i < tab_.Length; i++)
            {
                tab_group_.AddTab(new TabGroup.Tab(tab_[i], i));
            }
            tab_group_.SelectTab(_current_select_index);
            UIEventListener.Get(sp_equip_quality.gameObject).onClick = OnEquipClick;
            UIEventListener.Get(sp_prop_quality.gameObject).onClick = OnItemClick;

            col_cost_equip_need.default_color = "803615";
            col_cost_material_need.default_color = "803615";
            col_cost_gold.default_color = "803615";
        }

        /// <summary>
        /// Opens the detail panel for the equipment this cast produces (equip_id), while
        /// OnEquipClick shows the equipment it consumes (cost_equip_id). The panel arrives
        /// asynchronously through a coroutine hosted on the exchange panel, and nothing opens when
        /// the current index has no record.
        /// </summary>
        void OnEquipModelClick(GameObject go)
        {
            EquipCastRecord record = TableManager.Instance.equip_cast_.GetRecord(_current_equip_index);
            if (record != null)
            {
                setExchangePanel.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDetailPanel>(p =>
                {
                    (p as EquipDetailPanel).Open((uint)record.equip_id, EquipDetailPanelOpenType.Drop,true);
                }, false, false));
            }
        }

        /// <summary>
        /// Same pattern for the material item (cost_prop_id), shown in the item detail panel.
        /// </summary>
        void OnItemClick(GameObject go)
        {
            EquipCastRecord record = TableManager.Instance.equip_cast_.GetRecord(_current_equip_index);
            if (record != null)
            {
                setExchangePanel.StartCoroutine(UIManager.Instance.AsyncGetPanel<ItemDetailPanel>(p =>
                {
                    (p as ItemDetailPanel).Open((uint)record.cost_prop_id, ItemDetailPanelType.Drop);
                }, false, false));
            }
        }

        void OnEquipClick(GameObject go)
        {
            EquipCastRecord record = TableManager.Instance.equip_cast_.GetRecord(_current_equip_index);
            if (record != null)
            {
                setExchangePanel.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDetailPanel>(p =>
                {
                    (p as EquipDetailPanel).Open((uint)record.cost_equip_id, EquipDetailPanelOpenType.Drop, true);
                }, false, false));
            }
        }

        /// <summary>
        /// Reselects only when no tab is selected or a different one is, so an unchanged selection
        /// is left alone.
        /// </summary>
        public void FreshTab()
        {
            TabGroup.Tab tab;
            tab_group_.GetSelectedTab(out tab);
            if (tab == null || tab.id != _current_select_index)
            {
                tab_group_.SelectTab(_current_select_index);
            }
        }

        /// <summary>
        /// Recomputes everything that depends on the current record and the player's holdings. The
        /// code treats process this way: negative means the cast has not started, 0 to stages.Count
        /// - 1 is the current stage, and stages.Count or more means every stage is done. With no
        /// record, only the arrows are updated and the flags stay true.
        /// </summary>
        public void FreshData()
        {
            _if_material_enough = true;
            _if_equip_enough = true;
            if_gold_enough_ = true;
            // Example: with 4 records and index 3, the left arrow shows and the right one hides,
            // since 4 > 4 is false.
            obj_left_btn.SetActive(_current_equip_index > 0);
            obj_right_btn.SetActive(TableManager.Instance.equip_cast_.RecordList.Count > _current_equip_index + 1);
            obj_left_btn.GetComponent<Animation>().Play();
            obj_right_btn.GetComponent<Animation>().Play();
            EquipCastRecord record = TableManager.Instance.equip_cast_.GetRecord(_current_equip_index);
            if (record != null)
            {
                int process = EquipCastManager.Instance.GetListTaskProcess(record.id);
                int hold_money_count = 0;
                // Money type 0 is paid in gold and shown with the first money sprite; any other
                // value is paid in diamonds and shown with the second.
                if (record.cost_money_type == 0)
                {
                    sp_money.spriteName = Atlas.Sprite.goblin_icon_money[0];
                    hold_money_count = UserManager.Instance.DynamicInfo.gold;
                }
                else
                {
                    sp_money.spriteName = Atlas.Sprite.goblin_icon_money[1];
                    hold_money_count = UserManager.Instance.DynamicInfo.diamond;
                }
                if (record.cost_money_cnt > hold_money_count)
                {
                    if_gold_enough_ = false;
                }
                col_cost_gold.OwnNum = hold_money_count;
                col_cost_gold.CostNum = record.cost_money_cnt;
                EquipItemRecord equip_record = TableManager.Instance.equip_item_.GetRecord(record.cost_equip_id);
                if (equip_record != null)
                {
                    tp_equip_icon.SetIcon(equip_record.icon, true, true);
                    sp_equip_quality.spriteName = ItemManager.Instance.EquipBgSpriteName(equip_record);
                    lb_cost_equip_name.text = Table.StringTable.getValue(equip_record.name);
                    UICommon.NewSetLabelColorHasEffect(equip_record.quality, lb_cost_equip_name);
                    col_cost_equip_need.CostNum = record.cost_equip_cnt;
                    int own_num = 0;
                    // Counts owned copies of the cost equipment, skipping empty, invalid and
                    // removed entries.
                    foreach (EquipItemAdapter item in ItemManager.Instance.Equips.Values)
                    {
                        if (item == null || !item.Valid || item.Info.remove_flag)
                            continue;
                        if (item.Info.equip_item_id == record.cost_equip_id)
                        {
                            own_num++;
                        }
                    }
                    // Once the cast has started, the cost count is added to what is owned, so the
                    // label never shows a shortfall and the equip flag stays true; for example,
                    // owning 0 with a cost of 2 shows 2 of 2. Before the start, a shortfall clears
                    // the flag.
                    if (process >= 0)
                    {
                        col_cost_equip_need.OwnNum = own_num + record.cost_equip_cnt;
                    }
                    else
                    {
                        col_cost_equip_need.OwnNum = own_num;
                        if (record.cost_equip_cnt > own_num)
                        {
                            _if_equip_enough = false;
                        }
                    }
                }
                // Read before the record check, so the adjustment below applies even when no item
                // record is found.
                int hold_num = ItemManager.Instance.GetPropItemCountByID(record.cost_prop_id);
                PropItemRecord prop_record = TableManager.Instance.prop_item_.GetRecord(record.cost_prop_id);
                if (prop_record != null)
                {
                    tp_prop_icon.SetIcon(prop_record.icon, true, true);
                    sp_prop_quality.spriteName = ItemManager.Instance.PropBgSpriteName(prop_record);
                    obj_fragment.SetActive(prop_record.type == 4);
                    lb_cost_material_name.text = Table.StringTable.getValue(prop_record.name);
                    UICommon.NewSetLabelColorHasEffect(prop_record.quality, lb_cost_material_name);
                    col_cost_material_need.CostNum = record.cost_prop_cnt;
                    col_cost_material_need.OwnNum = hold_num;

                }
                // Replaces the owned count set above with the same started-cast adjustment used
                // for the equipment: owned plus cost.
                if (process >= 0)
                {
                    col_cost_material_need.OwnNum = hold_num + record.cost_prop_cnt;
                }
                else if (record.cost_prop_cnt > hold_num)
                {
                    _if_material_enough = false;
                }
                // Example with 3 stages and process 1: icon 0 is coloured with its finish flag,
                // icon 1 is coloured with the red dot, and icon 2 is grey. Process -1 greys all
                // three with no flags and no dot; process 3 colours and flags all three with no
                // dot.
                for (int i = 0; i < MAX_TASK_COUNT; i++)
                {
                    obj_task_icon[i].SetActive(i < record.stages.Count);
                    sp_task_icon[i].color = i > process ? UICommon.GrayPicColor : UICommon.ColorPicColor;
                    obj_finish_flag[i].SetActive(i < process);
                    obj_red_dot[i].SetActive(i == process);
                }
                // && binds tighter than ||, so this reads (all three enough and not started) or
                // (every stage done). Example: process 3 of 3 shows it regardless of holdings,
                // while process 0 hides it.
                artifact_material_red.SetActive(((_if_material_enough && _if_equip_enough && if_gold_enough_)) && process < 0 || !(process < record.stages.Count));
                // Shown when all three flags are true or every stage is done; while the cast is
                // started, the equip and material flags stay true, so only gold can hide it.
                artifact_btn_red.SetActive(((_if_material_enough && _if_equip_enough && if_gold_enough_)) || !(process < record.stages.Count));
                // The abandon button shows from the start of the cast onward, including when every
                // stage is done; the activate button shows before the start and again once all
                // stages are done.
                obj_abandon_btn.SetActive(process >= 0);
                obj_active_btn.SetActive(process < 0 || !(process < record.stages.Count));
                obj_material_lock.SetActive(process >= 0);
                obj_equip_lock.SetActive(process >= 0);
                // The note and the task red dot show only while a stage is in progress; the cast
                // label replaces the activate label once all stages are done.
                obj_note_label.SetActive(process >= 0 && process < record.stages.Count);
                artifact_task_red.SetActive(process >= 0 && process < record.stages.Count);
                obj_cast_label.SetActive(process >= record.stages.Count);
                obj_active_label.SetActive(process < record.stages.Count);
            }
        }

        /// <summary>
        /// Shows the name, level and quality of the equipment the cast produces, then removes the
        /// weapon models owned by the exchange panel and starts loading the new ones. Does nothing
        /// when the index has no record, and leaves the old models in place when the equipment
        /// record is missing.
        /// </summary>
        public void FreshEquipInfo()
        {
            EquipCastRecord record = TableManager.Instance.equip_cast_.GetRecord(_current_equip_index);
            if (record == null)
            {
                return;
            }
            EquipItemRecord equip_record = TableManager.Instance.equip_item_.GetRecord(record.equip_id);
            if (equip_record != null)
            {
                lb_equip_name.text = Table.StringTable.getValue(equip_record.name);
                lb_equip_level.text = equip_record.quality_level.ToString();
                // The quality value is used directly as an index into the quality text array.
                lb_equip_quality.text = Text.quality_string[equip_record.quality];
                UIManager.Instance.Avatar.RemoveByOwner(setExchangePanel.PanelObj, true);
                weaponsLoading = true;
                Coroutine routine = UIManager.Instance.Avatar.StartCoroutine(LoadWeapons(equip_record));
                // A load with no weapons finishes inside StartCoroutine and has already cleared the guard.
                loadWeaponRoutine = weaponsLoading ? routine : null;
            }
        }

        /// <summary>
        /// Non-null while weapons are still loading; the arrow handlers ignore clicks until it
        /// clears, so the index cannot move under a running load.
        /// </summary>
        Coroutine loadWeaponRoutine = null;

        /// <summary>
        /// Set before the load starts, so FreshEquipInfo can tell whether the load already finished
        /// inside StartCoroutine.
        /// </summary>
        bool weaponsLoading = false;

        /// <summary>
        /// Creates each weapon in turn, waiting for one to finish before starting the next.
        /// weapons[n] is placed by weapon_ui_transform[n], so the transform list needs at least as
        /// many entries as the weapon list. Afterwards it gathers every avatar owned by the
        /// exchange panel, passes them with the anchor to RotateWeaponAvatar, and clears both
        /// guards.
        /// </summary>
        IEnumerator LoadWeapons(EquipItemRecord record)
        {
            int n = 0;
            while (n < record.weapons.Count)
            {
                string prefab = record.weapons[n].prefab;
                EquipItemStruct.Weapon_ui_transform wut = record.weapon_ui_transform[n];
                System.Collections.IEnumerator c = AvatarModel.CreateWeaponWait(weapon_anchor,
                    setExchangePanel.PanelObj, prefab, new Vector3(wut.px, wut.py, wut.pz),
                    new Vector3(wut.rx, wut.ry, wut.rz), record.weapon_ui_scale, 10);
                yield return UIManager.Instance.Avatar.StartCoroutine(c);
                n++;
            }
            List<AvatarModel> weaponAvatars = new List<AvatarModel>();
            UIManager.Instance.Avatar.GetAvatarsByOwner(setExchangePanel.PanelObj, weaponAvatars);
            AvatarModel.RotateWeaponAvatar(weaponAvatars, weapon_anchor);
            weaponsLoading = false;
            loadWeaponRoutine = null;
        }

        /// <summary>
        /// FreshData hides this arrow at index 0, which keeps the decrement in range; both arrows
        /// refresh costs and models after moving.
        /// </summary>
        void OnLeftClick(GameObject go)
        {
            if (loadWeaponRoutine != null)
            {
                return;
            }
            _current_equip_index--;
            FreshData();
            FreshEquipInfo();
        }

        /// <summary>
        /// Mirrors OnLeftClick; FreshData hides the right arrow when no record follows.
        /// </summary>
        void OnRightClick(GameObject go)
        {
            if (loadWeaponRoutine != null)
            {
                return;
            }
            _current_equip_index++;
            FreshData();
            FreshEquipInfo();
        }

        /// <summary>
        /// Uses the flags from the last FreshData. With every stage done, it records CAST and
        /// stops. With everything enough, it opens equipment selection for cost_equip_id, whose
        /// confirm button calls OnSelectedClick. Otherwise it reports one missing resource, checked
        /// in the order gold, equipment, material.
        /// </summary>
        void OnActiveClick(GameObject go)
        {
            EquipCastRecord record = TableManager.Instance.equip_cast_.GetRecord(_current_equip_index);
            if (record == null)
            {
                return;
            }

            int process = EquipCastManager.Instance.GetListTaskProcess(record.id);

            if (process >= record.stages.Count)
            {
                equip_cast_status_ = CastStatus.CAST;
                return;
            }

            if(_if_material_enough && _if_equip_enough && if_gold_enough_)
            {
                if (_if_equip_enough)
                {
                    setExchangePanel.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipConsumeSelectPanel>(p =>
                    {
                        EquipConsumeSelectPanel panel = p as EquipConsumeSelectPanel;
                        if (panel)
                        {
                            panel.Open(record.cost_equip_id, Text.cast_select_equip, Text.cast_select_btn_str, OnSelectedClick);
                        }
                    }, false, false));
                }
            }
            else
            {
                if (!if_gold_enough_)
                {
                    // The tip is a format string from the string table, filled with the name of
                    // the missing resource.
                    UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_EQUIP_CASTTIPS007"),
                        Text.s_Gold), null);
                }
                else if (!_if_equip_enough)
                {
                    UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_EQUIP_CASTTIPS007"),
                        lb_cost_equip_name.text), null);
                }
                else if (!_if_material_enough)
                {
                    UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_EQUIP_CASTTIPS007"),
                        lb_cost_material_name.text), null);
                }

                return;
            }
        }

        /// <summary>
        /// Hides the selection panel if it is still visible and records LOCK; the chosen equipment
        /// itself is not read here.
        /// </summary>
        void OnSelectedClick(GameObject go)
        {
            if (UIManager.Instance.IsPanelVisible<EquipConsumeSelectPanel>())
            {
                EquipConsumeSelectPanel panel = UIManager.Instance.GetPanel<EquipConsumeSelectPanel>();
                if (panel)
                {
                    panel.Show = false;
                }
            }
            equip_cast_status_ = CastStatus.LOCK;
        }

        /// <summary>
        /// Asks for confirmation in a popup with two buttons: the first has an empty handler, and
        /// the second calls Abandon. Nothing changes until the second one is pressed.
        /// </summary>
        void OnAbundonClick(GameObject btn)
        {
            List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
            btns.Add(new PopupWindowPanel.BtnSetup("关闭",
                delegate(GameObject go)
                {
                }
                , true));
            btns.Add(new PopupWindowPanel.BtnSetup("放弃",
                new UIEventListener.VoidDelegate(Abandon), true));

            UIManager.Instance.PopupWindow(null, "[803615]是否放弃任务，放弃后所有任务进度将清空[-]",
                btns, false);
        }

        /// <summary>
        /// Only records UNLOCK; the page is not refreshed here.
        /// </summary>
        void Abandon(GameObject go)
        {
            equip_cast_status_ = CastStatus.UNLOCK;
        }

        /// <summary>
        /// The clicked stage index comes from the listener parameter set in Init. Clicking the
        /// current stage hands the index to EquipCastManager and raises both click markers.
        /// Clicking an earlier stage reports that it is finished, and clicking a later stage of a
        /// started cast shows a tip. Before the start, process is negative, so every id is greater
        /// and the note fades in from the beginning; for example, process -1 with id 0 reaches the
        /// last branch.
        /// </summary>
        void OnStartTaskClick(GameObject go)
        {
            int id = (int)UIEventListener.Get(go).parameter;
            EquipCastRecord record = TableManager.Instance.equip_cast_.GetRecord(_current_equip_index);
            if (record != null)
            {
                int process = EquipCastManager.Instance.GetListTaskProcess(record.id);
                if (id == process)
                {
                    EquipCastManager.Instance._current_equip_index = _current_equip_index;
                    EquipCastManager.Instance.is_click_task = true;
                    _if_click_task = 1;
                }
                else if(id < process)
                {
                    UIManager.Instance.Notice(DorneLix.Locale.Text.cast_task_already_finish, null);
                }
                else if (process >= 0)
                {
                    UIManager.Instance.Notice(Table.StringTable.getValue("D_EQUIP_CASTTIPS002"),
                        null);
                }
                else
                {
                    TweenAlpha ta= obj_task_note.GetComponent<TweenAlpha>();
                    ta.ResetToBeginning();
                    ta.PlayForward();
                }
            }
        }
    }
}
