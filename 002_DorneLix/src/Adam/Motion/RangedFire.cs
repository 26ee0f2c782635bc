/*
 * Fires projectiles at table-defined times during a motion. InitFromTable resolves the fire point
 * attach point and loads a time, rotation and bullet id per entry. ApplyData registers a
 * checkpoint per entry. Fire raises the ranged-fire event and sends the entry's effects, then
 * builds launch parameters and creates a RangedWeapon at the fire point toward the selected
 * target.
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
public sealed class RangedFire : MotionCheckpoint {

    public class Data {
        public Data() {
        }
        public Data(float time, float forwardRotation, int bulletId) {
            this.time = time;
            this.forwardRotation = forwardRotation;
            this.bulletId = bulletId;
        }

        public float   time;
        public float   forwardRotation;
        public int     bulletId;
    };

    public List<Data>   data = new List<Data>();

    Transform           mFirePoint;
    
    public RangedFire() {
    }

    
    public override void InitFromTable(int tableID) {
        var record = TableManager.Instance.motion_ranged_fire_.GetRecord(tableID);
        if (record == null) {
            Debug.LogError(string.Format("motion_ranged_fire record {0} is not found", tableID));
            return;
        }

        // Resolved before the list is cleared, so an unknown fire point returns with the earlier
        // data and checkpoints still in place.
        mFirePoint = character.attachpoints.Find(record.fire_point);
        if (null == mFirePoint) {
            Debug.LogError(string.Format("find fire_point error => {0}/{1}", transform.name, record.fire_point));
            return;
        }

        data.Clear();
        for(int i=0; i<record.data.Count; ++i) {
            var time = record.data[i].time;
            var forwardRotation = record.data[i].forward_rotation;
            var bulletId = record.data[i].bullet_id;
            data.Add(new Data(time, forwardRotation, bulletId));
        }

        ApplyData();
    }

    public void ApplyData() {
        ClearCheckpoints();
        for (int i=0; i<data.Count; ++i) {
            // Per-iteration copy, so each callback keeps its own index instead of the shared loop
            // variable.
            var index = i;
            Add(data[i].time, 
                (float dt) => Fire(index));
        }
    }

    //==================================================
    //==================================================
    //==================================================
    void Fire(int index) {
        var single = data[index];
        character.events.Fire(CharacterEvents.Event.OnRangedFire);

        ApplyEffect.SendEffectsDirectly(skill, index);

        var param = RangedWeapon.Parameters.Alloc();
        param.skill = skill;
        param.testRelation = skill.targetRelation;
        
        param.forwardRotation = single.forwardRotation;
        // Uses the same index as SendEffectsDirectly above, tying the projectile to this entry's
        // effects.
        param.effectIndex = index;
        // The character's attack attributes are written into the parameters at the moment of
        // firing.
        character.attr.aoAttr.Capture(param.attr);
        // The spawn point is the fire point's current position, read when the checkpoint fires
        // rather than at load.
        RangedWeapon.Create(single.bulletId, character.syncObject,
            selectedTarget, mFirePoint.position, param);
    }
};
} // adam
