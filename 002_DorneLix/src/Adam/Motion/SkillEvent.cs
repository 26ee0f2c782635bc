/*
 * Raises the skill's end event at most once per run of a motion node. On the last node it fires as
 * soon as the node reaches the Leave phase. Otherwise it fires at End, unless the next node
 * continues the same skill.
 */
using UnityEngine;
using SLua;
using DorneLix.Util;
using DorneLix.Adam.RW;
using static DorneLix.Adam.Skill;
using DorneLix.Adam.TargetComparer;
using table;

namespace DorneLix.Adam.Motion {
[CustomLuaClass]
public sealed class SkillEvent : MotionNode.Component {
    public bool   lastNode;
    bool   mFired;

    public SkillEvent() {
        
    }

    public override void Start () {
        mFired = false;
    }

    public override void Update () {

        if (lastNode && !mFired && motionPhase >= MotionPhase.Leave)
            Fire();
    }

    public override void End(MotionNode next) {
        
        // If Update already fired on the last node, End adds nothing.
        if (mFired)
            return;
        
        // 最后一个node需要发送技能完成事件
        if (!lastNode && next != null && next.skill == skill)
            return;

        Fire();
    }


    void Fire() {
        if (skill != null) {
            skill.FireOnEndEvent();
        }
        // Set even when there is no skill, so End won't try again.
        mFired = true;
    }
}
} // adam
