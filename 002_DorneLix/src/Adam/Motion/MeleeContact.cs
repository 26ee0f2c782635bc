/*
 * Drives melee hits for a motion node from table data, where each entry gives a time, a hit sound
 * and a selector. InitFromTable fills the list and ApplyData registers one checkpoint per entry.
 * When a checkpoint fires, OnContact raises the melee event, sends that entry's effects, and hands
 * the selector, the nested DetectConstraint and the entry itself to TargetObjectSystem.Contact.
 * The constraint then handles each contacted target: it recovers the entry from the context,
 * applies the skill's effect for that index, may strike the camera and plays the hit sound. Start
 * passes this component to the constraint before any contact.
 */
using UnityEngine;
using SLua;
using DorneLix.Util;
using System.Collections.Generic;
using static DorneLix.Adam.Skill;
using table;

namespace DorneLix.Adam.Motion {
[CustomLuaClass]
public sealed class MeleeContact : MotionCheckpoint {
    //============================================================
    //============================================================
    //============================================================
    public class Data {
        public Data() {
        }
        /// <summary>
        /// Builds the selector from its table id once at load time, so every contact of this entry
        /// reuses the same Selector object.
        /// </summary>
        public Data(float time, int hitSound, int selectorId) {
            this.time = time;
            this.selector = Selector.Create(selectorId);
            this.hitSound = hitSound;
        }

        public float  time;
        public int    hitSound;
        public Selector        selector;

        /// <summary>
        /// Toggle read by OnDrawGizmosSelected; entries with it off draw nothing.
        /// </summary>
        public bool   draw;
    };

    //============================================================
    //============================================================
    //============================================================

    public List<Data>   data = new List<Data>();

    /// <summary>
    /// One instance serves every entry; the context passed to Contact tells the entries apart in
    /// its callbacks.
    /// </summary>
    DetectConstraint   mDetect = new DetectConstraint();

    //============================================================
    //============================================================
    //============================================================
    
    public MeleeContact() {
    }
    
    public override void InitFromTable(int tableID) {
        // Cleared before the lookup, so a missing record leaves the list empty and returns before
        // ApplyData runs.
        data.Clear();
        var record = TableManager.Instance.motion_melee_contact_.GetRecord(tableID);
        if (record == null) {
            Debug.LogError(string.Format("motion_melee_contact record {0} is not found", tableID));
            return;
        }

        for(int i=0; i<record.data.Count; ++i) {
            data.Add(new Data(record.data[i].time, 
                    record.data[i].hit_sound, record.data[i].selector_id));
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
            // Copies the loop variable. A C# for-loop reuses one variable, so without the copy
            // every callback would capture its final value, data.Count.
            var index = i;
            Add(data[i].time, 
                (float dt) => OnContact(index));
        }
    }

    void OnContact(int index) {
        var selector = data[index].selector;
        // The selector is given the node's current speed right before each contact.
        selector.speed = nodeSpeed;
        character.events.Fire(CharacterEvents.Event.OnMeleeContact);

        ApplyEffect.SendEffectsDirectly(skill, index);
        // Passing the Data as context lets DetectConstraint.OnContact find the entry and its index
        // for each hit target.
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
            var meleeContact = Cast<MeleeContact>();
            // Uses non-short-circuit |, so all three tag checks run; the result is true if the
            // target has any of the tags.
            var isPlayer = targetObject.CompareTag("Player") | targetObject.CompareTag("OtherPlayer") | targetObject.CompareTag("Monster");

            // Strikes the camera only when the attacker is the character the camera is looking at.
            if (isPlayer && CameraSystem.Instance.IsLookingAt(meleeContact.character))
                CameraSystem.Instance.axis.strike.Set(0, 1);
            
            var data = (Data)context;
            // IndexOf compares references here, since Data does not override Equals, so the index
            // matches the one sent to SendEffectsDirectly for the same entry.
            var index = meleeContact.data.IndexOf(data);
            // The direction runs from attacker to target; for example, an attacker at (0,0,0) and
            // a target at (3,0,4) give (3,0,4).
            ApplyEffect.ProcessTarget(meleeContact.skill, targetObject, index, targetObject.position - meleeContact.character.position, null);
            SfxManager.Instance.Add(data.hitSound);
        }
        public override void OnContactFinish() {
            // This is a separate event from OnMeleeContact, which is raised at the checkpoint
            // before Contact is called.
            character.events.Fire(CharacterEvents.Event.OnProcessTargetPass);
        }
    };
}
} // adam
