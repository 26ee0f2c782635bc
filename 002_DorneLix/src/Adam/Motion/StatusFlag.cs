/*
 * Holds a character status flag on during table-defined intervals of a motion. ApplyData sorts the
 * intervals and rejects overlaps. It turns each interval into a Set checkpoint at its start and a
 * Reset checkpoint at its end, except that an interval starting at 0 is set in Start instead.
 * mBalance counts Sets not yet matched by a Reset, so End can clear the flag that many times when
 * the motion ends inside an interval.
 */
using System;
using UnityEngine;
using SLua;
using DorneLix.Util;
using System.Collections.Generic;
using static DorneLix.Adam.Skill;
using table;

namespace DorneLix.Adam.Motion {
[CustomLuaClass]
public sealed class StatusFlag : MotionCheckpoint {
    //============================================================
    //============================================================
    //============================================================
    public class Data {
        public Data() {
        }
        public Data(float start, float length) {
            this.start = start;
            this.length = length;
        }

        public float start;
        public float length;
    };

    //============================================================
    //============================================================
    //============================================================

    public List<Data> data = new List<Data>();

    public CharacterStatus.Flag flag;

    /// <summary>
    /// The net count of Sets minus Resets made by this component in the current run.
    /// </summary>
    int   mBalance;
    /// <summary>
    /// True when the first interval starts at 0 and must be set from Start rather than by a
    /// checkpoint.
    /// </summary>
    bool  mSetOnStart;

    public StatusFlag() {
    }

    public override void InitFromTable(int tableID) {
        data.Clear();
        var record = TableManager.Instance.motion_status_flag_.GetRecord(tableID);
        if (record == null) {
            Debug.LogError(String.Format("motion_status_flag record {0} is not found", tableID));
            return;
        }

        flag = CharacterStatus.ToFlag(record.flag);
        for (int i=0; i<record.data.Count; ++i) {
            // Zero-length intervals are logged and dropped.
            if (!Mathf.Approximately(record.data[i].length, 0))
                data.Add(new Data(record.data[i].start, record.data[i].length));
            else
                Debug.LogError("StatusFlag: length must not equal to zero, id:" + tableID);
        }

        ApplyData();
    }

    public override void Start() {
        base.Start();
        // Zeroed before the start Set, so a run begins with a balance of 1 or 0.
        mBalance = 0;

        if (mSetOnStart)
            Set(0);
    }

    public override void End(MotionNode next) {
        base.End(next);

        if (mBalance != 0) {
            // Skipped while the character is despawning; the balance is still zeroed below.
            if (!character.despawning) {
                for (int i=0; i<mBalance; ++i) {
                    charStatus.SetFlag(flag, false);
                }
            }
            mBalance = 0;
        }
    }

    public void ApplyData() {
        if (data.Count > 0) {
            SortData();
            CheckOverlapped();
            
            ClearCheckpoints();
            mSetOnStart = false;
            int i = 0;

            // For example, intervals (0, 0.2) and (0.5, 0.1) give a Set in Start, a Reset at 0.2,
            // a Set at 0.5 and a Reset at 0.6.
            if (Mathf.Approximately(data[0].start, 0)) {
                mSetOnStart = true;
                Add(data[0].length, Reset);
                i = 1;
            }

            for (; i<data.Count; ++i) {
                var d = data[i];
                Add(d.start, Set);
                Add(d.start + d.length, Reset);
            }
        }
    }

    void SortData() {
        data.Sort((Data l, Data r) => {
            if (l.start < r.start) return -1;
            else if (l.start > r.start) return 1;
            return 0;
        });
    }

    void CheckOverlapped() {
        for (int i=1; i<data.Count; ++i) {
            // Touching intervals pass: (0, 0.3) followed by (0.3, 0.1) is allowed, while (0.2,
            // 0.1) after it throws.
            if (data[i].start < (data[i-1].start + data[i-1].length)) {
                throw new Exception(String.Format("{0}: {1},{2} status flags overlapped", character.name, node.motionType, node.anim.state.name));
            }
        }
    }

    void Set(float deltaTime) {
        charStatus.SetFlag(flag, true);
        ++mBalance;
    }

    void Reset(float deltaTime) {
        charStatus.SetFlag(flag, false);
        --mBalance;
    }
};
} // adam
