/*
 * A collapsible list entry for one colosseum gate level. BindData stores the level index and fills
 * the fixed texts from the gate table. Refesh then reads ColosseumManager's level, door and
 * pit-info lists for the level's main, VIP and hidden modes. From these it sets lock state,
 * progress, sweep and award dots, grey tinting and the lock reason. Init must run first: it wires
 * both enter buttons and measures the compact meta view and the expanded detail view. The owning
 * list uses their height difference to shift neighbouring items when ShowMeta or ShowDetail swaps
 * the views, and enter clicks leave through onEnterCallBack.
 */
using UnityEngine;
using DorneLix;
using DorneLix.UI;
using Locale = DorneLix.Locale;

public class ColosseumListItem : SlotTypeBase
{
    /// <summary>
    /// Header row widgets. lbOder and lbOderUnOpen are indexed by gate level, so each array holds
    /// one label per level, and only the label at this item's own level is ever switched on.
    /// </summary>
    [System.Serializable]
    public class TitleView
    {
        public GameObject gameObject;
        public UILabel[] lbOder;
        public UILabel[] lbOderUnOpen;
        public UILabel lbGateName;
        public UILabel lbGateNameLock;
        public UILabel lbProgress;
        public GameObject obj_lock;
        /// <summary>
        /// Hides every order label in both arrays. lbOderUnOpen must be at least as long as lbOder,
        /// or the loop runs past its end.
        /// </summary>
        public void Init()
        {
            for (int i = 0; i < lbOder.Length; ++i)
            {
                lbOder[i].gameObject.SetActive(false);
                lbOderUnOpen[i].gameObject.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Compact row shown while the item is collapsed. boxDetail is the click area the list page
    /// hooks to expand the item, and Refesh disables it while the level is locked.
    /// </summary>
    [System.Serializable]
    public class MetaView
    {
        public GameObject gameObject;
        public BoxCollider boxDetail;

        public GameObject objLockDesc;
        public UILabel lbLockDesc;

        public GameObject objAwardDesc;
        public UILabel lbAwardDesc;

        public GameObject objEnter;
        public UILabel lbEnterChallenge;
        public UILabel lbEnterSweep;
        public GameObject objEnterRed;
    }
    /// <summary>
    /// Expanded row, holding one Mode block each for the main, VIP and hidden gates of the level.
    /// </summary>
    [System.Serializable]
    public class DetailView
    {
        [System.Serializable]
        public class Mode
        {
            public GameObject gameObject;
            public UILabel lbName;
            public UILabel lbUnopenName;
            public UILabel lbState;
            public UILabel lbSweep;
        }
        public GameObject gameObject;
        public Mode objMainMode;
        public Mode objVipMode;
        public Mode objHideMode;

        public UILabel lbAwardDesc;

        public GameObject objUnlockDesc;
        public UILabel lbUnlockDesc;

        public GameObject objEnterButton;
        public GameObject objEnterRed;
    }

    public TitleView titleView;
    public MetaView metaView;
    public DetailView detailView;

    /// <summary>
    /// All three are measured once in Init from NGUI widget bounds. deltaHeight is detailHeight
    /// minus metaHeight: for example, 200 and 80 give 120, which is how far the list moves the
    /// items below when this one expands.
    /// </summary>
    public float metaHeight { get;  private set; }
    public float detailHeight { get; private set; }
    public float deltaHeight { get; private set; }

    /// <summary>
    /// Stays -1 until BindData runs. It indexes both LevelGateList and the title's per-level label
    /// arrays.
    /// </summary>
    private int gate_level_ = -1;
    public int gateLevel { get { return gate_level_; } }
    /// <summary>
    /// levelOpen is written by Refesh from the main gate's open check. levelFinish is only updated
    /// while the level is open.
    /// </summary>
    public bool levelOpen { get; set; }
    public bool levelFinish { get; set; }
    public bool levelMainFinish { get; set; }
    /// <summary>
    /// Receives this item's level index and the main gate id. The id is -1 when the level index is
    /// outside LevelGateList.
    /// </summary>
    public delegate void OnEnterCallBack(int gate_level, int gate_id);
    public OnEnterCallBack onEnterCallBack;

    public void Init()
    {
        // Forces the item active so the bounds calculation sees its widgets, then restores the
        // earlier active state at the end.
        bool active_bak = gameObject.activeSelf;
        gameObject.SetActive(true);

        titleView.Init();

        // The compact and the expanded enter buttons share one handler, so both report the same
        // level and gate.
        UIEventListener.Get(metaView.objEnter).onClick         = OnEnterClick;
        UIEventListener.Get(detailView.objEnterButton).onClick = OnEnterClick;

        Bounds bounds = new Bounds();

        // 计算Meta的高度
        bounds = NGUIMath.CalculateRelativeWidgetBounds(metaView.gameObject.transform);
        metaHeight = bounds.size.y;

        // 计算Detail的高度
        bounds = NGUIMath.CalculateRelativeWidgetBounds(detailView.gameObject.transform);
        detailHeight = bounds.size.y;

        deltaHeight = detailHeight - metaHeight;

        gameObject.SetActive(active_bak);
    }
    /// <summary>
    /// Collapses the item. While hidden, the detail view is parked at y = deltaHeight, and
    /// ShowDetail returns it to y = 0.
    /// </summary>
    public void ShowMeta()
    {
        metaView.gameObject.SetActive(true);
        detailView.gameObject.SetActive(false);

        Vector3 pos = detailView.gameObject.transform.localPosition;
        pos.y = deltaHeight;
        detailView.gameObject.transform.localPosition = pos;
    }
    public void ShowDetail()
    {
        metaView.gameObject.SetActive(false);
        detailView.gameObject.SetActive(true);

        Vector3 pos = detailView.gameObject.transform.localPosition;
        pos.y = 0;
        detailView.gameObject.transform.localPosition = pos;
    }

    /// <summary>
    /// data must be a boxed int level index, or the cast throws. Returns false for an index outside
    /// LevelGateList, or when the main gate has no table record; in that second case gate_level_
    /// has already moved to the new index.
    /// </summary>
    public override bool BindData(object data)
    {
        int index = (int)data;
        if (index < 0 || index >= ColosseumManager.Instance.LevelGateList.Count)
            return false;

        // Turns off the order labels of the previously bound level, since the item can be rebound
        // to another index.
        if (gate_level_ >= 0 && gate_level_ < titleView.lbOder.Length)
        {
            titleView.lbOder[gate_level_].gameObject.SetActive(false);
            titleView.lbOderUnOpen[gate_level_].gameObject.SetActive(false);
        }
        gate_level_ = index;
        

        ColosseumManager.LevelGates levelGate = ColosseumManager.Instance.LevelGateList[gate_level_];
        int gate_id = levelGate.mainGate.gate_id;
        table.PitGatesRecord gateRecord = TableManager.Instance.pit_gates_.GetRecord(gate_id);
        if (null == gateRecord)
            return false;

        gameObject.SetActive(true);

        titleView.lbGateName.text     = DorneLix.Table.StringTable.getValue(gateRecord.name);
        // The locked and unlocked name labels carry the same text; Refesh picks which one is
        // visible.
        titleView.lbGateNameLock.text  = titleView.lbGateName.text;
        metaView.lbAwardDesc.text = DorneLix.Table.StringTable.getValue(gateRecord.award_desc);
        detailView.lbAwardDesc.text = metaView.lbAwardDesc.text;

        // The unlock description row is shown only when the record's unlock key is non-empty.
        if (gateRecord.unlock_desc.Length > 0)
        {
            detailView.objUnlockDesc.SetActive(true);
            detailView.lbUnlockDesc.text = DorneLix.Table.StringTable.getValue(gateRecord.unlock_desc);
        }
        else
        {
            detailView.objUnlockDesc.SetActive(false);
        }

        // Passing true collapses the item to its meta view after the refresh.
        Refesh(true);

        return true;
    }

    /// <summary>
    /// Recomputes every state-dependent widget from current manager data. reset true collapses to
    /// the meta view at the end, and false keeps the current expanded state. It returns early
    /// without touching any widget when the level index, the Pit activity, the main gate record or
    /// the main gate index is invalid.
    /// </summary>
    public void Refesh(bool reset)
    {
        if (gate_level_ < 0 || gate_level_ >= ColosseumManager.Instance.LevelGateList.Count)
            return;
        DorneLix.ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.Pit_ID);
        if (null == activity)
            return;

        ColosseumManager.LevelGates levelGates = ColosseumManager.Instance.LevelGateList[gate_level_];

        bool can_get_award = false;
        bool can_sweep = false;

        // main
        int mainModeGateID = levelGates.mainGate.gate_id;
        table.PitGatesRecord mainModeGateRecord = TableManager.Instance.pit_gates_.GetRecord(mainModeGateID);
        if (null == mainModeGateRecord)
            return;
        int mainModeGateIndex = levelGates.mainGate.gate_index;
        // The main gate index must be valid for both PitInfo.infos and DoorList, because both
        // lists are indexed by it.
        if (mainModeGateIndex < 0
            || mainModeGateIndex >= ColosseumManager.Instance.PitInfo.infos.Count
            || mainModeGateIndex >= ColosseumManager.Instance.DoorList.Count)
            return;

        ColosseumManager.Door mainModeDoor = ColosseumManager.Instance.DoorList[mainModeGateIndex];
        levelMainFinish = mainModeDoor.finish_door;

        int preGateID = 0;
        bool levelVipOpen = false, leevdeLioOpen = false, levelMapOpen = false;
        // Besides the open result, CheckGateOpen reports the blocking previous gate id and the
        // VIP, level and map conditions, which choose the lock text further down. Only this main
        // check passes the gate record.
        bool levelOpen = ColosseumManager.Instance.CheckGateOpen(
            mainModeGateID, out preGateID, 
            out leevdeLioOpen, out levelVipOpen, out levelMapOpen,
            mainModeGateRecord);
        // The local variable shadows the property, so the result is copied explicitly; the list
        // page reads this property.
        this.levelOpen = levelOpen;

        // can_get_award and can_sweep accumulate across all modes, so a single mode is enough to
        // light the red dots.
        can_get_award |= mainModeDoor.can_get_award;
        // The main mode can be swept when the level is open, the main door is finished and
        // activity counter 3 is below the VIP allowance for PITGATESUPERCAPTAIN. For example, 2
        // used against 3 allowed passes.
        can_sweep |= (levelOpen && mainModeDoor.finish_door && activity.GetCount(3) < UserManager.Instance.GetVipAdditionTimes(table.VIPIDType.PITGATESUPERCAPTAIN));


        // vip
        int vipModeGateIndex = -1;
        proto.PitGateInfo vipModeGateInfo = null;
        ColosseumManager.Door vipModeDoor = null;
        bool vipModeLevelOpen = false;

        // VIP and hidden modes are optional. Their index must fall within both lists; otherwise
        // the mode's door stays null and the mode is treated as absent below.
        if (levelGates.vipGate != null)
        {
            vipModeGateIndex = levelGates.vipGate.gate_index;
            if (vipModeGateIndex >= 0
                && vipModeGateIndex < ColosseumManager.Instance.PitInfo.infos.Count
                && vipModeGateIndex < ColosseumManager.Instance.DoorList.Count)
            {
                vipModeGateInfo = ColosseumManager.Instance.PitInfo.infos[vipModeGateIndex];
                vipModeDoor = ColosseumManager.Instance.DoorList[vipModeGateIndex];

                can_get_award |= vipModeDoor.can_get_award;
                int prevModeGateID;
                bool vip, level, map;
                vipModeLevelOpen = ColosseumManager.Instance.CheckGateOpen(levelGates.vipGate.gate_id, out prevModeGateID, out vip, out level, out map, null);

                // VIP sweep uses activity counter 4 against the same allowance.
                can_sweep |= (vipModeLevelOpen && vipModeDoor.finish_door && activity.GetCount(4) < UserManager.Instance.GetVipAdditionTimes(table.VIPIDType.PITGATESUPERCAPTAIN));
            }
        }

        // hide
        int hideModeGateIndex = -1;
        proto.PitGateInfo hideModeGateInfo = null;
        ColosseumManager.Door hideModeDoor = null;

        if (levelGates.hideGate != null)
        {
            hideModeGateIndex = levelGates.hideGate.gate_index;
            if (hideModeGateIndex >= 0
                && hideModeGateIndex < ColosseumManager.Instance.PitInfo.infos.Count
                && hideModeGateIndex < ColosseumManager.Instance.DoorList.Count)
            {
                hideModeGateInfo = ColosseumManager.Instance.PitInfo.infos[hideModeGateIndex];
                hideModeDoor = ColosseumManager.Instance.DoorList[hideModeGateIndex];
                can_get_award |= hideModeDoor.can_get_award;
                int prevModeGateID;
                bool vip, level, map;
                bool hideModeLevelOpen = ColosseumManager.Instance.CheckGateOpen(levelGates.hideGate.gate_id, out prevModeGateID, out vip, out level, out map, null);

                // Hidden sweep only needs the mode open and finished; it checks no counter.
                can_sweep |= (hideModeLevelOpen && hideModeDoor.finish_door);
            }
        }
        

        // The per-level order label index is checked against both arrays before use.
        if (gate_level_ < titleView.lbOder.Length && gate_level_ < titleView.lbOderUnOpen.Length)
        {
            if (levelOpen)
            {
                titleView.lbOder[gate_level_].gameObject.SetActive(true);
                titleView.lbOderUnOpen[gate_level_].gameObject.SetActive(false);
            }
            else
            {
                titleView.lbOder[gate_level_].gameObject.SetActive(false);
                titleView.lbOderUnOpen[gate_level_].gameObject.SetActive(true);
            }
        }
        titleView.lbProgress.gameObject.SetActive(levelOpen);
        // Progress counts main plus VIP stages only. For example, main 3 of 5 and VIP 1 of 4 give
        // 4 and 9 for the format string.
        if (levelOpen)
        {
            int finish_stage = mainModeDoor.finish_door_num;
            int total_stage = mainModeDoor.total_stage_num;
            if (vipModeDoor != null)
            {
                finish_stage += vipModeDoor.finish_door_num;
                total_stage += vipModeDoor.total_stage_num;
            }
            titleView.lbProgress.text = string.Format(DorneLix.Table.StringTable.getUiValue("D_UI_COLOSSEUM_PANEL_44"), finish_stage, total_stage);
        }

        titleView.obj_lock.SetActive(!levelOpen);
        titleView.lbGateName.gameObject.SetActive(levelOpen);
        titleView.lbGateNameLock.gameObject.SetActive(!levelOpen);
        // Tints every active sprite under the title: normal colour when the level is open, grey
        // when it is locked.
        UISprite[] all_sprite = titleView.gameObject.GetComponentsInChildren<UISprite>();
        for (int i = 0; i < all_sprite.Length; ++i)
        {
            if (levelOpen)
                all_sprite[i].color = UICommon.GetCommonColor(all_sprite[i].color);
            else
                all_sprite[i].color = UICommon.GetGrayColor(all_sprite[i].color);
        }

        metaView.boxDetail.enabled  = levelOpen;
        metaView.objEnter.SetActive(levelOpen);

        metaView.objAwardDesc.SetActive(levelOpen);

        // The level counts as passed only when every present mode's door is finished. Then the
        // sweep label replaces the challenge label and levelFinish is set; while locked,
        // levelFinish keeps its previous value.
        if (levelOpen)
        {
            bool pass_door_level = true;
            if (!mainModeDoor.finish_door)
            {
                pass_door_level = false;
            }
            if (vipModeDoor != null && !vipModeDoor.finish_door)
            {
                pass_door_level = false;
            }
            if (hideModeDoor != null && !hideModeDoor.finish_door)
            {
                pass_door_level = false;
            }

            metaView.lbEnterChallenge.gameObject.SetActive(!pass_door_level);
            metaView.lbEnterSweep.gameObject.SetActive(pass_door_level);

            levelFinish = pass_door_level;
        }
        else
        {
            // Lock reasons are tried in order: previous gate, VIP, level, map, and the first that
            // applies writes lbLockDesc. The VIP, level and map texts can only appear when
            // CheckGateOpen reports a negative preGateID.
            if (preGateID >= 0)
            {
                table.PitGatesRecord prevGateRecord = TableManager.Instance.pit_gates_.GetRecord(preGateID);
                if (prevGateRecord != null)
                    metaView.lbLockDesc.text = string.Format(Locale.Text.pit_gate_open_prev_limit, DorneLix.Table.StringTable.getValue(prevGateRecord.name), Locale.Text.pit_mode_name[0]);
            }
            else if (!levelVipOpen)
            {
                metaView.lbLockDesc.text = string.Format(Locale.Text.colosseum_gate_open_vip, mainModeGateRecord.vip);
            }
            else if (!leevdeLioOpen)
            {
                metaView.lbLockDesc.text = string.Format(Locale.Text.colosseum_gate_open_level, mainModeGateRecord.open_min_level);
            }
            else if (!levelMapOpen 
                && mainModeGateRecord.open_section_mode >= 0
                && mainModeGateRecord.open_section_mode < Locale.Text.explore_map_type.Length)
            {
                metaView.lbLockDesc.text = string.Format(Locale.Text.colosseum_gate_open_map, Locale.Text.explore_map_type[mainModeGateRecord.open_section_mode], mainModeGateRecord.open_section);
            }
        }
        
        metaView.objEnterRed.SetActive(can_get_award || can_sweep);

        // The lock description is hidden while sprites are collected, and GetComponentsInChildren
        // skips inactive objects. Its sprites therefore escape the grey tint, and it is shown
        // again afterwards for locked levels.
        metaView.objLockDesc.SetActive(false);
        all_sprite = metaView.gameObject.GetComponentsInChildren<UISprite>();
        for (int i = 0; i < all_sprite.Length; ++i)
        {
            if (levelOpen)
                all_sprite[i].color = UICommon.GetCommonColor(all_sprite[i].color);
            else
                all_sprite[i].color = UICommon.GetGrayColor(all_sprite[i].color);
        }
        metaView.objLockDesc.SetActive(!levelOpen);

        // On a finished main mode, the sweep label appears only when some mode of the level can be
        // swept.
        detailView.objMainMode.lbSweep.gameObject.SetActive(false);
        if (mainModeDoor.finish_door)
        {
            detailView.objMainMode.lbState.text = DorneLix.Table.StringTable.getUiValue("D_UI_COLOSSEUM_PANEL_45");

            detailView.objMainMode.lbSweep.gameObject.SetActive(can_sweep);
        }
        else
        {
            detailView.objMainMode.lbState.text = string.Format(DorneLix.Table.StringTable.getUiValue("D_UI_COLOSSEUM_PANEL_44"), mainModeDoor.finish_door_num, mainModeDoor.total_stage_num);
        }

        // vip
        detailView.objVipMode.gameObject.SetActive(false);
        // The VIP block is shown only when both its door and its info resolved. It has three
        // states: finished shows the done text and name, open shows stage progress and name, and
        // locked shows only the unopen name.
        if (vipModeDoor != null && vipModeGateInfo != null)
        {
            detailView.objVipMode.gameObject.SetActive(true);

            detailView.objVipMode.lbSweep.gameObject.SetActive(false);
            detailView.objVipMode.lbName.gameObject.SetActive(false);
            detailView.objVipMode.lbUnopenName.gameObject.SetActive(false);
            if (vipModeDoor.finish_door)
            {
                detailView.objVipMode.lbState.gameObject.SetActive(true);
                detailView.objVipMode.lbState.text = DorneLix.Table.StringTable.getUiValue("D_UI_COLOSSEUM_PANEL_45");
                detailView.objVipMode.lbSweep.gameObject.SetActive(can_sweep);
                detailView.objVipMode.lbName.gameObject.SetActive(true);
            }
            else if (vipModeLevelOpen)
            {
                detailView.objVipMode.lbState.gameObject.SetActive(true);
                detailView.objVipMode.lbState.text = string.Format(DorneLix.Table.StringTable.getUiValue("D_UI_COLOSSEUM_PANEL_44"), vipModeDoor.finish_door_num, vipModeDoor.total_stage_num);
                detailView.objVipMode.lbName.gameObject.SetActive(true);
            }
            else 
            {
                detailView.objVipMode.lbState.gameObject.SetActive(false);
                detailView.objVipMode.lbUnopenName.gameObject.SetActive(true);
            }

            // VIP sprites are tinted by the VIP mode's own open state, not by the level's.
            all_sprite = detailView.objVipMode.gameObject.GetComponentsInChildren<UISprite>();
            for (int i = 0; i < all_sprite.Length; ++i)
            {
                if (vipModeLevelOpen)
                    all_sprite[i].color = UICommon.GetCommonColor(all_sprite[i].color);
                else
                    all_sprite[i].color = UICommon.GetGrayColor(all_sprite[i].color);
            }
        }

        // hide
        detailView.objHideMode.gameObject.SetActive(false);

        if (hideModeDoor != null)
        {
            detailView.objHideMode.gameObject.SetActive(true);

            // A finished hidden mode shows the done text. Otherwise it shows the time left until
            // close_time, split into minutes and seconds: 125 seconds give 2 and 5.
            if (hideModeDoor.finish_door)
            {
                detailView.objHideMode.lbState.text = DorneLix.Table.StringTable.getUiValue("D_UI_COLOSSEUM_PANEL_45");
            }
            else if(hideModeGateInfo != null)
            {
                int close_time = hideModeGateInfo.close_time;
                int reference_time = (int)(close_time - GameClock.nowTS);
                int m = reference_time / 60;
                int s = reference_time - m * 60;
                detailView.objHideMode.lbState.text = string.Format(DorneLix.Table.StringTable.getUiValue("D_UI_COLOSSEUM_PANEL_46"), m, s);
            }
        }

        detailView.objEnterRed.SetActive(can_get_award || can_sweep);

        if(reset)
            ShowMeta();
    }

    /// <summary>
    /// Forwards this item's level and main gate id only when a callback is set.
    /// </summary>
    private void OnEnterClick(GameObject go)
    {
        if (onEnterCallBack != null)
        {
            int gate_id = -1;
            if (gate_level_ >= 0 && gate_level_ < ColosseumManager.Instance.LevelGateList.Count)
            {
                gate_id = ColosseumManager.Instance.LevelGateList[gate_level_].mainGate.gate_id;
            }
            onEnterCallBack(gate_level_, gate_id);
        }
    }
}
