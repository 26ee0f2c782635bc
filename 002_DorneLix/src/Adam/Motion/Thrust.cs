/*
 * Ends a motion early when a target enters its selector during a detection window. InitFromTable
 * loads the window's start and length and the selector, and ApplyData registers Detect over that
 * window. Detect marks the node finished as soon as the selector reports at least one target. The
 * component also serves as its own target predicate, using the character's camp and accepting
 * every candidate.
 */
using UnityEngine;
using SLua;
using DorneLix.Util;

namespace DorneLix.Adam.Motion {
[CustomLuaClass]
public sealed class Thrust : MotionCheckpoint,
        TargetObjectSystem.ITargetPredicate {
    public float start;
    public float detectLength;
    public Selector selector;

    public Thrust() {
    }

    public override void InitFromTable(int tableID) {
        var record = TableManager.Instance.motion_thrust_.GetRecord(tableID);
        if (record == null) {
            Debug.LogError(string.Format("thrust record {0} is not found", tableID));
            return;
        }

        this.start = record.start;
        this.detectLength = record.length;
        this.selector = Selector.Create(record.selector);

        ApplyData();
    }

    public override void OnDrawGizmosSelected () {
        if (null != selector)
            selector.OnDrawGizmosSelected(this.transform);
    }

    public void ApplyData() {
        ClearCheckpoints();
        // Uses the Add overload that takes both a start and a length.
        Add(start, detectLength, Detect);
    }

    void Detect(float deltaTime) {
        // The component passes itself as the predicate, so camp, targetRelation and IsTarget below
        // filter the selection.
        var c = TargetObjectSystem.Instance.Select(selector, this, this.transform, null);
        if (c > 0) {
            node.finished = true;
        }
    }

    public int camp {
        get { return character.targetObject.camp; }
    }
    public int targetRelation {
        get { return 4; }
    }
    public bool IsTarget(TargetObject target) {
        return true;
    }
}
} // adam
