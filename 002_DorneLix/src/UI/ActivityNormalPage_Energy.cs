/*
 * Shows the timed energy-gift page: time windows read from the energy present table, a bowl that
 * switches to full when a gift can be taken, and a bubble message. Awake builds one slot per
 * position in tf_pos, together with its PresentTime. OnRefresh writes each slot's times and
 * description and then calls IsInTimeSpan. IsInTimeSpan compares the current time with every
 * window, fills each slot's state text from the claimed bits and the time comparison, and reports
 * whether now falls in any window and whether a gift can be claimed. Clicking the bowl sends the
 * claim command only when a gift is claimable.
 */
using UnityEngine;
using proto;
using System.Collections.Generic;
using DorneLix.UI;

namespace DorneLix.UI
{
/// <summary>
/// Start hour and minute, end hour and minute, and display text of one gift window.
/// </summary>
struct PresentTime
{
    public int sh;
    public int sm;
    public int eh;
    public int em;
    public string desc;
    public PresentTime(int sh_, int sm_, int eh_, int em_, string desc_)
    {
        sh = sh_;
        sm = sm_;
        eh = eh_;
        em = em_;
        desc = desc_;
    }
    
}

sealed class ActivityNormalPage_Energy : ActivityNormalCSharp
{
    /// <summary>
    /// Parallel to desList: entry i is the window for slot i.
    /// </summary>
    private List<PresentTime> present_times = new List<PresentTime>();
    public GameObject script_bowl_go;
    public GameObject script_bowl_full_go;
    public EffectPoint effect;

    public UILabel bubble;
    public Transform[] tf_pos;
    public GameObject slotEnergy;

    private List<SlotEnergy> desList = new List<SlotEnergy>();


	void Awake () 
    {
        InitComponent();
	}

    public void InitComponent()
    {
        
        // The empty and full bowls share one handler, which checks claimability itself.
        UIEventListener.Get(script_bowl_go).onClick += OnGetAwardClick;
        UIEventListener.Get(script_bowl_full_go).onClick += OnGetAwardClick;
        effect.SetParticalPanel(parentPanel);

        present_times.Clear();
        desList.Clear();
        for (int i = 0; i < tf_pos.Length; i++ )
        {
            // Table records are read by slot index from 0; a missing one logs an error and stops
            // the loop, leaving fewer slots than positions.
            table.EnergyPresentRecord record = TableManager.Instance.energy_present_.GetRecord(i);
            if (record == null)
            {
                Debug.LogError(string.Format("record is null,num is {0}",i));
                return;
            }
            present_times.Add(new PresentTime(record.start_hour, record.start_min, record.end_hour, record.end_min, Table.StringTable.getValue(record.time_desc)));
            GameObject go = UICommon.InstantiatePrefabToHolder(slotEnergy, tf_pos[i]);
            go.SetActive(true);
            desList.Add(go.GetComponent<SlotEnergy>());
        }
    }

    public override void OnRefresh()
    {
        string str;
        for (int i = 0; i < desList.Count; i++)
        {
            UILabel loby_time = desList[i].script_time_g;
            // E.g. 12, 0, 14, 30 becomes "12:00--14:30".
            str = string.Format("{0:D2}:{1:D2}--{2:D2}:{3:D2}", present_times[i].sh, present_times[i].sm, present_times[i].eh, present_times[i].em);
            desList[i].script_time.text = str;
            loby_time.text = str;

            UILabel loby_state  = desList[i].script_state_g;
            // State text is cleared here and filled by IsInTimeSpan below.
            str = string.Empty;
            desList[i].script_state.text = str;
            loby_state.text = str;

            UILabel loby_desc = desList[i].script_desc_g;
            str = present_times[i].desc;
            desList[i].script_desc.text = str;
            loby_desc.text = str;
            
        }
        bool in_timespan, can_award;
        IsInTimeSpan(out in_timespan, out can_award);
        // Fixed messages are set when now is outside all windows, or inside a window with no
        // claimable gift; the message for a claimable gift is set inside IsInTimeSpan.
        if (!in_timespan)
        {
            bubble.text = Table.StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ENERGY_16");
        }
        else if (!can_award)
        {
            bubble.text = Table.StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ENERGY_15");
        }

        // The full bowl shows only while a gift is claimable.
        script_bowl_go.SetActive(!can_award);
        script_bowl_full_go.SetActive(can_award);

        UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab();
    }

    private void OnGetAwardClick(GameObject go)
    {
        bool in_timespan, can_award;
        IsInTimeSpan(out in_timespan, out can_award);
        // Clicks outside every window are ignored. Inside a window with nothing to claim, a
        // message shows and OnRefresh restores the page after 3 seconds.
        if (!in_timespan)
        {
            return;
        }
        if (!can_award)
        {
            bubble.text = Table.StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ENERGY_9");
            Invoke("OnRefresh", 3);
            return;
        }
        
        // 发送领取体力的消息
        ActivityCommand cmd = new ActivityCommand();
        cmd.cmd_id = 0;
        cmd.cmd_params.Add(0);
        ActivityManager.Instance.Send_MSG_CS_ActivityCommand(ActivityManager.EActivityID.kEnergy,cmd);  
    }

    private void IsInTimeSpan(out bool in_timespan,out bool can_award)
    {
        can_award = false;
        in_timespan = false;
        ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)ActivityManager.EActivityID.kEnergy);
        if (activity != null)
        {
            for(int i = 0;i<desList.Count;i++)
            {
                bool state_check = false;
                // Zero means now lies inside this window, negative before it, positive after it.
                int state = activity.CompareNow2TimeSpan(present_times[i].sh, present_times[i].sm, 0, present_times[i].eh, present_times[i].em, 0);
                if (state == 0)
                {
                    in_timespan = true;
                }
                // The claimed bit for this slot in counter 0 takes precedence over the time
                // comparison, so a claimed window still counts as in time but never as claimable.
                if (activity.IsCounterBitFlagMark(0, (uint)i))
                {
                    UILabel loby_state = desList[i].script_state_g;
                    string str = Table.StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ENERGY_10");
                    desList[i].script_state.text = str;
                    loby_state.text = str;
                }
                else if (state < 0)//具体的时间小于领取时间
                {
                    UILabel loby_state = desList[i].script_state_g;
                    string str = Table.StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ENERGY_11");
                    desList[i].script_state.text = str;
                    loby_state.text = str;
                }
                else if (state > 0)//具体的时间大于领取时间
                {
                    UILabel loby_state = desList[i].script_state_g;
                    string str = Table.StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ENERGY_12");
                    desList[i].script_state.text = str;
                    loby_state.text = str;
                }
                else
                {
                    UILabel loby_state = desList[i].script_state_g;
                    string str = Table.StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ENERGY_13");
                    desList[i].script_state.text = str;
                    loby_state.text = str;
                    // The bubble shows the energy amount from this slot's table record.
                    table.EnergyPresentRecord record = TableManager.Instance.energy_present_.GetRecord(i);
                    if (record != null)
                    {
                        bubble.text = string.Format(Table.StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ENERGY_14"), record.energy);
                    }
                    can_award = state_check = true;
                }
                // The plain state label shows only for the claimable slot; every other slot uses
                // the _g label.
                desList[i].script_state.gameObject.SetActive(state_check);
                desList[i].script_state_g.gameObject.SetActive(!state_check);

                desList[i].script_desc.text = present_times[i].desc;
            }

        }
    }
}
}
