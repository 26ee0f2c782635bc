/*
 * Splits a motion into named phases from a table of timepoints and exposes the current one through
 * the phase property. InitFromTable turns each nonzero-length timepoint into an entry whose start
 * is the running sum of the fractions. It registers checkpoints only when those fractions add up
 * to 1. Start sets the first entry's phase directly, and ApplyData adds a checkpoint for every
 * later entry. OnPhaseChanged then switches the property and marks the node's watcher finished
 * once a phase at or beyond Leave is reached.
 */
using UnityEngine;
using SLua;
using DorneLix.Util;
using System.Collections.Generic;
using DorneLix.Adam.RW;
using static DorneLix.Adam.Skill;
using table;

namespace DorneLix.Adam.Motion {
[CustomLuaClass]
public class Phase : MotionCheckpoint {
    //============================================================
    //============================================================
    //============================================================
    public class Data {
        public Data() {}
        public Data(float s, float l, MotionPhase p) {
            start = s;
            length = l;
            phase = p;
        }
        public float        start;
        public float        length;
        public MotionPhase  phase;
    };

    //============================================================
    //============================================================
    //============================================================

    public List<Data> data = new List<Data>();

    //============================================================
    //============================================================
    //============================================================

    public Phase() {
    }

    /// <summary>
    /// Returns the stored length of the first entry with that phase, or 0 when none matches.
    /// </summary>
    public float Length(MotionPhase mp) {
        for (int i=0; i<data.Count; ++i) {
            if (data[i].phase == mp)
                return data[i].length;
        }
        return 0;
    }

    public override void InitFromTable(int tableID) {
        var record = TableManager.Instance.motion_phase_.GetRecord(tableID);

        if (record.timepoint.Count == 0) {
            Debug.LogError("timepoints of a status record can not be empty");
            return;
        }

        data.Clear();
        float realLength = 0;
        for (int i=0; i<record.timepoint.Count; ++i) {
            var time = record.timepoint[i];
            // Zero-length timepoints are dropped and don't advance the running start.
            if (Mathf.Approximately(time.length, 0))
                continue;
            var phase = EnumCvt<MotionPhase>.Get(time.phase);

            // The start stays a fraction while the stored length is scaled by length. For example,
            // fractions 0.2, 0, 0.5, 0.3 give starts 0, 0.2, 0.7 and a total of 1.
            data.Add(new Data(realLength, time.length * length, phase));
            realLength += time.length;
        }


        for (int i=0; i<data.Count; ++i) {
            // This only logs; the entry is kept.
            if (data[i].phase != MotionPhase.Act && wrapMode != WrapMode.Once)
                Debug.LogError(string.Format("motion[{0}] is {1}, which doesn't accept {2} phase", node.id, wrapMode, data[i].phase));
        }



        // A total off by more than 0.0001, such as 0.9, logs and leaves no checkpoints registered.
        if (Mathf.Abs(realLength - 1)  > 0.0001) {
            Debug.LogError(string.Format("{0}: length({1}) != 1", tableID, realLength));
        } else {
            ApplyData();
        }

    }

    public override void Start() {
        base.Start();
        // The first phase is applied here, which is why ApplyData starts at index 1.
        phase = data[0].phase;
    }

    public MotionPhase phase {
        get; private set;
    }

    public void ApplyData() {
        ClearCheckpoints();
        for (int i=1; i<data.Count; ++i) {
            var phase = data[i].phase;
            Add(data[i].start, (float dt) => OnPhaseChanged(dt, phase));
        }
    }

    void OnPhaseChanged(float deltaTime, MotionPhase phase) {
        this.phase = phase;
        // Relies on MotionPhase ordering: Leave and every later value finish the node's watcher.
        if (phase >= MotionPhase.Leave)
            node.watcher.state = MotionWatcher.State.Finished;
    }
}
} // adam
