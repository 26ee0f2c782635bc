/*
 * At table-defined times, runs a selector contact and spawns a projectile on each target it finds.
 * ApplyData registers one checkpoint per entry. OnContact gives the selector the node speed and
 * calls TargetObjectSystem.Contact with the nested DetectConstraint and the entry as context. For
 * each contacted target, the constraint recovers the entry, looks up its index and creates a
 * RangedWeapon of the entry's bullet id aimed at that target. The projectile starts one unit above
 * the target's position. Start passes this component to the constraint before any contact.
 */
using UnityEngine;
using SLua;
using DorneLix.Util;
using System.Collections.Generic;
using DorneLix.Adam.RW;
using static DorneLix.Adam.Skill;
using table;
using RangedWeapon = DorneLix.Adam.RW.RangedWeapon;

namespace DorneLix.Adam.Motion {
[CustomLuaClass]
public sealed class StrikePoints : MotionCheckpoint {
    //============================================================
    //============================================================
    //============================================================
    public class Data {
        public Data() {
        }
        /// <summary>
        /// The selector is built once from its table id and reused for every contact of this entry.
        /// </summary>
        public Data(float time, int bulletId, int selectorId) {
            this.time = time;
            this.bulletId = bulletId;
            this.selector = Selector.Create(selectorId);
        }

        public float   time;
        public int     bulletId;
        public Selector selector;

        /// <summary>
        /// Toggle read by OnDrawGizmosSelected; entries with it off draw nothing.
        /// </summary>
        public bool    draw;
    };

    //============================================================
    //============================================================
    //============================================================

    public List<Data>   data = new List<Data>();

    /// <summary>
    /// One instance handles every entry; the context argument tells the entries apart.
    /// </summary>
    DetectConstraint   mDetect = new DetectConstraint();

    //============================================================
    //============================================================
    //============================================================
    
    public StrikePoints() {
    }
    
    public override void InitFromTable(int tableID) {
        // Cleared before the lookup, so a missing record leaves no entries and skips ApplyData.
        data.Clear();
        var record = TableManager.Instance.motion_strike_points_.GetRecord(tableID);
        if (record == null) {
            Debug.LogError(string.Format("motion_strike_points_ record {0} is not found", tableID));
            return;
        }

        for(int i=0; i<record.data.Count; ++i) {
            data.Add(new Data(record.data[i].time, record.data[i].bullet_id, record.data[i].selector_id));
        }

        ApplyData();
    }

    public override void Start() {
        base.Start();
        mDetect.Init(this);
    }

    public void ApplyData() {
        ClearCheckpoints();
        for (int i=0; i<data.Count; ++i) {
            // Per-iteration copy, so each callback captures its own index instead of the shared
            // loop variable.
            var index = i;
            Add(data[i].time, 
                (float dt) => OnContact(index));
        }
    }

    void OnContact(int index) {
        // Unlike MeleeContact, no event is raised and no effects are sent at the checkpoint
        // itself; the index only reaches each projectile as effectIndex.
        var selector = data[index].selector;
        selector.speed = nodeSpeed;
        TargetObjectSystem.Instance.Contact(selector, mDetect, this.transform, data[index]);
    }
    public override void OnDrawGizmosSelected() {
        for (int i=0; i<data.Count; ++i) {
            if (data[i].draw && data[i].selector != null) {
                data[i].selector.OnDrawGizmosSelected(this.transform);
            }
        }
    }

    //============================================================
    //============================================================
    //============================================================
    private class DetectConstraint : MotionNodeDetectConstraint {
        public DetectConstraint() {
        }

        public override bool IsTarget(TargetObject target) {
            return true;
        }
        public override void OnContact(TargetObject targetObject, object context) {
            var data = (Data)context;
            var strikePoints = Cast<StrikePoints>();
            // IndexOf finds the entry by reference, since Data does not override Equals.
            var index = strikePoints.data.IndexOf(data);

            var param = RangedWeapon.Parameters.Alloc();
            param.skill = strikePoints.skill;
            param.testRelation = strikePoints.skill.targetRelation;
            param.effectIndex = index;
            strikePoints.character.attr.aoAttr.Capture(param.attr);
            RangedWeapon.Create(data.bulletId, strikePoints.character.syncObject,
                targetObject, targetObject.position + new Vector3(0, 1, 0), param);
        }
    };
}
} // adam
