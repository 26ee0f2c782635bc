/*
 * Picks a target for a skill through the character's perception. InitFromTable builds a Perception
 * from the first selector of the table record and throws when the record or its selectors are
 * missing. GetTarget asks the character's perception for matching targets, stable-sorts them with
 * SortByInput and returns the first one, or null when none are found.
 */
using System;
using UnityEngine;
using SLua;
using DorneLix.Util;
using DorneLix.Adam.RW;
using static DorneLix.Adam.Skill;
using DorneLix.Adam.TargetComparer;
using table;

namespace DorneLix.Adam.Motion {
[CustomLuaClass]
public sealed class SkillPerception : MotionNode.Component {

    PerceptionSystem.Perception perception;
    TargetObject target;

    SortByInput comparer = new SortByInput();

    public SkillPerception() {}


    public override void InitFromTable(int tableID) {
        var record  = TableManager.Instance.perception_.GetRecord(tableID);
        if (record == null) {
            throw new Exception("perception record doesn't exist: " + tableID);
        }

        if (record.selector.Count == 0)
            throw new Exception("must contain at least one selector");

        // Only selector[0] is used; any further selectors in the record are ignored.
        var selInfo = record.selector[0];
        perception = new PerceptionSystem.Perception(
            Selector.Create(selInfo.id),
            selInfo.detect_sight != 0,
            character.perception);
    }

    public override void End (MotionNode next) {
        base.End (next);
        target = null;
    }


    public TargetObject GetTarget() {
        var res = character.perception.Targets(perception);
        if (res != null && res.Count > 0) {
            // A stable sort keeps targets that rank equal in the order Targets returned them.
            res.StableSort(comparer.Setup(character, target));
            comparer.Reset();
            return res[0];
        }

        return null;
    }
}
} // adam
