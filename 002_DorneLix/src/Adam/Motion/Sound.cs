/*
 * Plays sound effects at table-defined times during a motion and tracks each started instance.
 * ApplyData registers one checkpoint per entry, and PlaySound starts the effect and records its
 * handle. End stops the recorded sounds unless the motion is in the Recover phase, and forgets the
 * handles in every case.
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
public sealed class Sound : MotionCheckpoint {
    public class Data {
        public Data() {}
        public Data(float t, int i) {
            time = t;
            id = i;
        }

        public float   time;
        public int     id;
    };

    //============================================================
    //============================================================
    //============================================================
    
    public List<Data>  data = new List<Data>();
    /// <summary>
    /// Holds the handles returned by SfxManager.Add for sounds started in this run; emptied at
    /// every End.
    /// </summary>
    List<int>          mSfxs = new List<int>();

    //============================================================
    //============================================================
    //============================================================
    public Sound() {
    }

    public override void InitFromTable(int tableID) {
        var record = TableManager.Instance.motion_sound_.GetRecord(tableID);
        if (record == null) {
            Debug.LogError(string.Format("motion_sound record {0} is not found", tableID));
            return;
        }

        data.Clear();
        for(int i=0; i<record.data.Count; ++i) {
            data.Add(new Data(record.data[i].time, record.data[i].id));
        }

        ApplyData();
    }

    public override void End(MotionNode next) {
        base.End(next);

        // In Recover the started sounds are left to finish; in any other phase they are removed.
        if (motionPhase != MotionPhase.Recover) {
            for(int i=0; i<mSfxs.Count; ++i) {
                 SfxManager.Instance.Remove(mSfxs[i]);
            }
        }
        mSfxs.Clear();
    }
    
    public void ApplyData() {
        ClearCheckpoints();
        for (int i=0; i<data.Count; ++i) {
            var index = i;
            Add(data[i].time,
                (float dt) => PlaySound(index));
        }
    }

    //==================================================
    //==================================================
    //==================================================
    private void PlaySound(int index) {
        var id = data[index].id;
        // A negative id means this entry plays nothing.
        if (id >= 0) {
            var inst = SfxManager.Instance.Add(id);
            // A result of -1 from Add means no instance was started, so there is nothing to remove
            // later.
            if (inst != -1) {
                mSfxs.Add(inst);
            }
        }
    }
};
} // adam
