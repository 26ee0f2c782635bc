/*
 * Keeps one counter label per tracked battle statistic, created through BattleTips.Add on the
 * first report and updated on later ones. Generic counters arrive on three events and are keyed by
 * event id, so each event kind owns a single label. Rig-destroyed counters are keyed by the uid in
 * the payload, giving one label per rig. A layout-change event flips the pivot of every label
 * between left and right.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Adam;

namespace DorneLix.UI.Battle {
  public class BattleCounters : MonoBehaviour {

    public UIGrid teammateGrid;
    public float offset;
    private BattleTips mTips;

    private DorneLix.UI.Battle.BattlePanelLayout.Habit mHabit = BattlePanelLayout.Habit.Right;

    private Dictionary<int, CountLabel> mLabels = new Dictionary<int, CountLabel>();
    private Dictionary<string, CountLabel> mRigDestroyLabels = new Dictionary<string, CountLabel>(); // 水晶血量条

    [ContextMenu("AdjustPos")]
    public void AdjustPos() {
      int len = teammateGrid.transform.childCount;
      float scale = teammateGrid.transform.localScale.x;
      float cellHeight = teammateGrid.cellHeight;
      float pos1 = teammateGrid.transform.localPosition.y;

      Vector3 pos = transform.localPosition;
      pos.y = pos1 - ((len - 0.5f) * cellHeight * scale + offset);
      transform.localPosition = pos;
    }

    void Awake() {
      mTips = GetComponent<BattleTips>();
      GameEvent.Subscribe(GameEvent.UpdateCounter, EventHandler);
      GameEvent.Subscribe(GameEvent.UpdateRigDestroyed, EventHandlerRigDestroyed);
      GameEvent.Subscribe(GameEvent.UpdateMonsterKilled, EventHandler); // 血条、蓝条

      GameEvent.Subscribe(GameEvent.UpdateTreasureChestsOpened, EventHandler);
      GameEvent.Subscribe(GameEvent.BattlePanelLayoutChanged, OnBattlePanelLayoutChanged);
    }

    void OnDestroy() {
      GameEvent.Unsubscribe(GameEvent.UpdateCounter, EventHandler);
      GameEvent.Unsubscribe(GameEvent.UpdateRigDestroyed, EventHandlerRigDestroyed);
      GameEvent.Unsubscribe(GameEvent.UpdateMonsterKilled, EventHandler);
      GameEvent.Unsubscribe(GameEvent.UpdateTreasureChestsOpened, EventHandler);
      GameEvent.Unsubscribe(GameEvent.BattlePanelLayoutChanged, OnBattlePanelLayoutChanged);
    }

    void OnBattlePanelLayoutChanged(int e, object[] p) {
      // The payload carries the habit in p[0] and the part in p[1]; changes to the Down part leave
      // the counters untouched.
      var part = (BattlePanelLayout.Part)(int)p[1];
      if (part == BattlePanelLayout.Part.Down) {
        return;
      }
      var habit = (BattlePanelLayout.Habit)(int)p[0];
      mHabit = habit;
      foreach (var pair in mLabels) {
        SetPivot(pair.Value);
      }
      foreach (var pair in mRigDestroyLabels) {
        SetPivot(pair.Value);
      }
    }

    void SetPivot(CountLabel counter) {
      var lb = counter.GetComponent<UILabel>();
      // 根据左右习惯来设置锚点
      lb.pivot = mHabit == BattlePanelLayout.Habit.Right ? UIWidget.Pivot.Left : UIWidget.Pivot.Right;
      Vector3 pos = counter.transform.localPosition;
      // Zeroing x puts the pivot point at the parent's origin, so text extends rightward for the
      // Right habit and leftward otherwise.
      pos.x = 0f;
      counter.transform.localPosition = pos;
    }

    // 提示显现，或者条值发生变化
    void EventHandler(int e, object[] p) {
      string uid = (string)p[0];
      int maxValue = (int)p[1];
      int curValue = (int)p[2];
      CountLabel cl;
      // Keyed by event id, not uid, so a report with a different uid on the same event only
      // updates the existing label.
      var found = mLabels.TryGetValue(e, out cl);
      if (!found) { // 提示第一次显现
        // Fetched again here in case it was not available when Awake ran.
        if (mTips == null)
          mTips = GetComponent<BattleTips>();

        var win = mTips.Add(-1); // 显现
        cl = win.GetComponent<CountLabel>();
        // On this first-report path only uid and maxValue are passed on; curValue from the payload
        // is used from the next report onward.
        cl.Init(uid, maxValue);
        SetPivot(cl);
        mLabels.Add(e, cl);
      }
      else {
        cl.current = curValue; // 变化
      }
    }

    // 提示显现
    void EventHandlerRigDestroyed(int e, object[] p) {
      string uid = (string)p[0];
      int maxValue = (int)p[1];
      int curValue = (int)p[2];
      CountLabel cl;
      // Keyed by uid, so each rig gets its own label, unlike the per-event labels above.
      var found = mRigDestroyLabels.TryGetValue(uid, out cl);
      if (!found) {
        if (mTips == null)
          mTips = GetComponent<BattleTips>();

        var win = mTips.Add(-1);
        cl = win.GetComponent<CountLabel>();
        cl.Init(uid, maxValue);
        SetPivot(cl);
        mRigDestroyLabels.Add(uid, cl);
      }
      else {
        cl.current = curValue; // 变化
      }
    }
  } // BattleCounters

}
