/*
 * Lets a battle player call a waiting hero from its party onto the field as a temporary assistant,
 * and removes it again when its time runs out or it dies. Init creates one AsstProgram slot and
 * one cooldown entry per hero config. Call passes CanCall, spends SP from the active hero, picks a
 * jump-in spot beside the active hero through JumpInPosition, starts the first free slot and sets
 * the hero's cooldown from its assist skill record. CFixedUpdate has to run each tick to count
 * cooldowns down and advance the slots. In multiplayer, RegisterSync must run before Call so the
 * sync stubs exist; incoming sync messages start or dispose slots, and FullSync and ApplyFullSync
 * copy active slots to and from protocol records.
 */
namespace DorneLix.Adam
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using DorneLix.Adam.Motion;
    using DorneLix.Adam.Sync;
    using proto;
    using ProtoBuf;
    using table;
    using TableMetaInfo = DorneLix.TableMetaInfo;
    using UnityEngine;

    public class CallPartner : MonoBehaviour
    {
        /// <summary>
        /// Why CanCall refused. None is also left in place when CanCall fails for a bad index, for
        /// lack of control or for having no free slot.
        /// </summary>
        public enum CallFailedReson
        {
            None,
            Cooldown,
            AlreadyOut,
            Dead,
            AsstSkillNotOpened,
            NotEngouhSP,
            RestrictedStatus,
        }

        /// <summary>
        /// One assistant slot. It tracks which hero is out, how long it has left and whether it
        /// died. It moves that hero through None (free), Update (on the field, timing out) and
        /// Dispose (playing its exit before being cleared).
        /// </summary>
        internal class AsstProgram
        {
            public enum State
            {
                None,
                Update,
                Dispose,
            }

            public Character partner;
            /// <summary>
            /// Seconds left on the field. It starts from the record's timeout and is reduced by
            /// TUpdater.deltaTime in each Update.
            /// </summary>
            public float timeout;
            /// <summary>
            /// Set by the OnDead handler. It makes Update end the callout early and makes Dispose
            /// take the immediate path.
            /// </summary>
            public bool isDead;

            public State state;
            private CallPartner mCallPartner;
            private SRoutine mDisposeRoutine;
            /// <summary>
            /// Assist skill row for the current partner and level. AddBufs and RemoveBufs both read
            /// it.
            /// </summary>
            private BattleAsstSkillRecord mRecord;

            public AsstProgram(CallPartner callPartner)
            {
                mCallPartner = callPartner;
            }

            BattlePlayer player { get { return mCallPartner.player; } }

            public void Start(Character partner, Vector3 jumpInPosition, Quaternion jumpInRotation)
            {
                // SetupRecord needs partner already set, and must run before timeout is read and
                // before JumpIn, because the timeout and the buffs both come from mRecord.
                this.partner = partner;
                state = State.Update;
                SetupRecord();
                timeout = mRecord.timeout;
                isDead = false;

                JumpIn(jumpInPosition, jumpInRotation);
            }

            public void Update()
            {
                // Only the Update state times out. Slots in Dispose wait for their routine, and
                // None slots do nothing.
                if (state == State.Update)
                {
                    timeout -= TUpdater.deltaTime;
                    if (timeout <= 0f || isDead)
                    {
                        // The callout is ended here only on the side that has control of this
                        // player. Without control, the slot stays in Update until something else
                        // disposes it.
                        if (player.hasControl)
                        {
                            if (mCallPartner.multiplayer)
                            {
                                // The finish message is taken from the stub and given the
                                // partner's index in the hero list.
                                var msg = mCallPartner.syncCalloutFinish.Build();
                                msg.hero_index = player.heros.IndexOf(partner);
                            }

                            Dispose(false);
                        }
                    }
                }
            }

            /// <summary>
            /// Ends the callout. When now is true or the partner died, it hides the hero, marks it
            /// Waiting and clears the slot at once. Otherwise it starts the Disposing routine once,
            /// and a second graceful call while that runs is ignored. A slot with no partner is
            /// left untouched.
            /// </summary>
            public void Dispose(bool now = false)
            {
                // Death forces the immediate path even when a graceful exit was asked for.
                now = now || isDead;

                if (null != partner)
                {
                    state = State.Dispose;
                    if (now)
                    {
                        partner.SetActive(false);
                        player.State(partner, BattlePlayer.HeroState.Waiting);
                        Clear();
                    } 
                    else if (mDisposeRoutine == null)
                    {
                        mDisposeRoutine = TUpdater.StartRoutine(Disposing());
                    }
                }
            }

            /// <summary>
            /// Aborts a slot in any active state. In Dispose, the running exit routine is stopped
            /// and the partner hidden. Then the hero is marked Waiting and the slot cleared. In
            /// Update the partner is not deactivated here.
            /// </summary>
            public void Cancel()
            {
                if (state != State.None)
                {
                    if (state == State.Dispose)
                    {
                        TUpdater.StopRoutine(ref mDisposeRoutine);
                        partner.SetActive(false);
                    }
                    player.State(partner, BattlePlayer.HeroState.Waiting);
                    Clear();
                }
            }

            /// <summary>
            /// Returns the slot to None. The OnDead handler is removed while partner is still set,
            /// and RemoveBufs runs while mRecord is still set, before each is nulled.
            /// </summary>
            public void Clear()
            {
                if (null != partner)
                {
                    partner.events.Unsubscribe(CharacterEvents.Event.OnDead, PartnerDead);
                    RemoveBufs();
                    partner = null;
                }
                timeout = 0f;
                isDead = false;

                state = State.None;
                TUpdater.StopRoutine(ref mDisposeRoutine);
                mRecord = null;
            }

            /// <summary>
            /// Snapshot for a full state sync, or null for a free slot. The hero is sent as its
            /// index in the player's hero list and the state as its integer value.
            /// </summary>
            public proto.BattlePlayer.Callout FullSync()
            {
                if (state != State.None)
                {
                    return new proto.BattlePlayer.Callout
                    {
                        hero_index = player.heros.IndexOf(partner),
                        timeout = timeout,
                        is_dead = isDead,
                        state = (int)state
                    };
                }
                return null;
            }

            /// <summary>
            /// Rebuilds a slot from a snapshot, looking up the partner by index and recomputing the
            /// record from the current level. A Dispose snapshot resumes the exit, which is
            /// immediate when is_dead is set. Otherwise only the OnDead handler is re-attached,
            /// with no warp, jump-in animation or buffs.
            /// </summary>
            public void FullSync(proto.BattlePlayer.Callout sync)
            {
                partner = player.heros[sync.hero_index];
                SetupRecord();
                timeout = sync.timeout;
                isDead = sync.is_dead;
                state = (State)sync.state;

                if (state == State.Dispose) Dispose();
                else partner.events.Subscribe(CharacterEvents.Event.OnDead, PartnerDead);
            }

            private void SetupRecord()
            {
                // heroConfigs and heros share the same index for a hero. The level is fixedLevel
                // when positive, otherwise the hero's asstLevel, and with the hero record id it
                // forms the table key.
                HeroRecord heroRecord = player.heroConfigs[player.heros.IndexOf(partner)].heroRecord;
                int lv = mCallPartner.fixedLevel > 0 ? mCallPartner.fixedLevel : partner.skill.asstLevel;
                int key = TableMetaInfo.BattleAsstSkillMeta.get_map_key(heroRecord.id, lv);
                mRecord = TableManager.Instance.battle_asst_skill_.GetRecord(key);
            }

            /// <summary>
            /// Graceful exit. First it waits for a still-running play-once animation to finish.
            /// Then it transits to the SwitchOut reaction and waits until that motion stops or
            /// reaches normalized time 1. Finally it hides the hero, marks it Waiting and clears
            /// the slot. Looping animations are not waited for.
            /// </summary>
            private IEnumerator Disposing()
            {
                MotionNode motionNode = partner.motion.currentNode;
                if (null != motionNode && motionNode.anim.wrapMode == WrapMode.Once)
                {
                    while (motionNode.watcher.state == MotionWatcher.State.Running)
                        yield return null;
                }

                int idx = partner.action.ReactionRTIndex(MotionType.SwitchOut);
                partner.motion.DirectTransit(idx, 1f, false, null);
                motionNode = partner.motion.GetMotionNode(MotionType.SwitchOut);
                // The second wait happens only when the returned node really is a SwitchOut node;
                // otherwise the hero is hidden at once.
                if (motionNode.motionType == MotionType.SwitchOut)
                {
                    while (motionNode.watcher.state == MotionWatcher.State.Running && motionNode.anim.nlzTime < 1f)
                        yield return null;
                }

                partner.SetActive(false);
                player.State(partner, BattlePlayer.HeroState.Waiting);
                Clear();
            }

            /// <summary>
            /// Order: the hero is placed, marked Callout, activated and plays SwitchIn, then gets
            /// the death handler and buffs. OnAsstJumpIn fires last, after all of that.
            /// </summary>
            private void JumpIn(Vector3 jumpInPosition, Quaternion jumpInRotation)
            {
                partner.movement.Warp(jumpInPosition, jumpInRotation);
                player.State(partner, BattlePlayer.HeroState.Callout);
                partner.SetActive(true);
                partner.action.React(MotionType.SwitchIn);
                partner.effects.Add(7, 1f);
                partner.events.Subscribe(CharacterEvents.Event.OnDead, PartnerDead);

                AddBufs();

                partner.events.Fire(CharacterEvents.Event.OnAsstJumpIn, partner.targetObject);
            }

            private void AddBufs()
            {
                ApplyEffect.SendEffectsDirectly(mRecord.add_bufs, partner, false);
            }

            /// <summary>
            /// Removes every id in remove_bufs from each hero of the player, not only the partner.
            /// Example: with 3 heroes and 2 ids, 6 Remove calls run.
            /// </summary>
            private void RemoveBufs()
            {
                for (int i = 0, imax = player.heros.Count; i < imax; ++i)
                {
                    Character hero = player.heros[i];
                    for (int j = 0, jmax = mRecord.remove_bufs.Count; j < jmax; ++j)
                    {
                        int bufId = mRecord.remove_bufs[j];
                        hero.targetObject.ers.Remove(bufId);                           // remove to-be-removed buffs on hero
                    }
                }
            }

            private void PartnerDead(TargetObject targetObject, int[] p)
            {
                isDead = true;
            }
        }

        /// <summary>
        /// When positive, replaces every hero's asstLevel when looking up assist skill records, in
        /// CD, CanCall, Call and SetupRecord alike.
        /// </summary>
        public int fixedLevel;

        /// <summary>
        /// Reused for every call; Call brackets each placement with Init and Finish.
        /// </summary>
        private JumpInPosition mJip = new JumpInPosition();

        private BattlePlayer mPlayer;
        /// <summary>
        /// One slot per hero config, so at most that many callouts can be active at once.
        /// </summary>
        private AsstProgram[] mAProgs;
        /// <summary>
        /// Seconds of cooldown left per hero index, clamped at zero by CFixedUpdate.
        /// </summary>
        private float[] mCooldown;
        private Stub<MSG_CC_SyncCallout> mSyncCallout;
        public Stub<MSG_CC_SyncCalloutFinish> syncCalloutFinish;

        private BattlePlayer player { get { return mPlayer; } }
        public bool multiplayer { get { return mPlayer.multiplayer; } }

        /// <summary>
        /// Must run before the other members. The arrays are sized by heroConfigs.Count while other
        /// methods index them by position in heros, so the two lists have to line up.
        /// </summary>
        public void Init(BattlePlayer player)
        {
            mPlayer = player;

            mAProgs = new AsstProgram[mPlayer.heroConfigs.Count];
            for (int i = 0; i < mAProgs.Length; ++i)
                mAProgs[i] = new AsstProgram(this);
            mCooldown = new float[mPlayer.heroConfigs.Count];
        }

        /// <summary>
        /// Reports remaining cooldown and its share of the full cooldown. For a bad index, a
        /// missing record or a cd of zero or less, the defaults are infinity and 1. Example: cd 20
        /// with 5 seconds left gives timeleft 5 and perc 0.25.
        /// </summary>
        public void CD(int index, out float timeleft, out float perc)
        {
            timeleft = float.PositiveInfinity;
            perc = 1;
            if (0 <= index && index < mPlayer.heros.Count)
            {
                var hero = mPlayer.heros[index];
                var heroRecord = mPlayer.heroConfigs[index].heroRecord;
                var lv = fixedLevel > 0 ? fixedLevel : hero.skill.asstLevel;
                var key = TableMetaInfo.BattleAsstSkillMeta.get_map_key(heroRecord.id, lv);
                var asstskill = TableManager.Instance.battle_asst_skill_.GetRecord(key);
                if (null != asstskill && asstskill.cd > 0)
                {
                    timeleft = mCooldown[index];
                    perc = timeleft / asstskill.cd;
                }
            }
        }

        /// <summary>
        /// Checks in a fixed order and reports the first failure. The order is: a free slot,
        /// cooldown, the hero alive, the hero Waiting, the active hero allowed into CallAsst
        /// motion, a record for the level, then enough SP on the active hero.
        /// </summary>
        public bool CanCall(int index, out CallFailedReson reason)
        {
            reason = CallFailedReson.None;
            if (index >= 0 && index < mPlayer.heros.Count && mPlayer.hasControl)
            {
                var ap = Next();
                // Having no free slot fails with reason None.
                if (ap == null) return false;
                if (mCooldown[index] > 0f) { reason = CallFailedReson.Cooldown; return false; }
                Character hero = mPlayer.heros[index];
                if (!hero.status.alive) { reason = CallFailedReson.Dead; return false; }
                if (mPlayer.State(index) != BattlePlayer.HeroState.Waiting) { reason = CallFailedReson.AlreadyOut; return false; }
                if (!mPlayer.hero.motion.TransitionTest(MotionType.CallAsst)) { reason = CallFailedReson.RestrictedStatus; return false; }

                HeroRecord heroRecord = mPlayer.heroConfigs[index].heroRecord;
                var lv = fixedLevel > 0 ? fixedLevel : hero.skill.asstLevel;
                var key = TableMetaInfo.BattleAsstSkillMeta.get_map_key(heroRecord.id, lv);
                var asstskill = TableManager.Instance.battle_asst_skill_.GetRecord(key);
                if (null == asstskill) { reason = CallFailedReson.AsstSkillNotOpened; return false; }
                // SP is compared against the active hero (mPlayer.hero), not the hero being
                // called.
                if (asstskill.consume_sp > mPlayer.hero.status.sp) { reason = CallFailedReson.NotEngouhSP; return false; }
                return true;
            }
            return false;
        }

        public bool Call(int index)
        {
            CallFailedReson reason;
            if (!CanCall(index, out reason))
                return false;

            Character hero = mPlayer.heros[index];
            HeroRecord heroRecord = mPlayer.heroConfigs[index].heroRecord;
            var lv = fixedLevel > 0 ? fixedLevel : hero.skill.asstLevel;
            var key = TableMetaInfo.BattleAsstSkillMeta.get_map_key(heroRecord.id, lv);
            var asstskill = TableManager.Instance.battle_asst_skill_.GetRecord(key);
            // SP is spent before placement. CanCall has already shown that the record exists and
            // that SP suffices.
            mPlayer.hero.status.DecSp(asstskill.consume_sp);

            // Init clears the probed flags, so each call tries all four spots around the active
            // hero again.
            mJip.Init(mPlayer.hero);

            Vector3 jumpInPosition = mJip.NextPosition(hero);
            // The partner faces the same way as the active hero.
            Quaternion jumpInRotation = mPlayer.hero.rotation;

            // This is the slot CanCall found free, since nothing in between takes one.
            AsstProgram ap = Next();
            ap.Start(hero, jumpInPosition, jumpInRotation);

            mJip.Finish();
            // The cooldown starts at call time, not when the partner leaves.
            mCooldown[index] = asstskill.cd;

            if (multiplayer)
            {
                // Only position and yaw go into the message; SyncCallout rebuilds the rotation
                // from the yaw alone.
                MSG_CC_SyncCallout sync = mSyncCallout.Build();
                sync.hero_index = index;
                sync.position = CharacterUtil.ConvertVector(jumpInPosition);
                sync.rotation = jumpInRotation.eulerAngles.y;
            }
            return true;
        }

        /// <summary>
        /// A null partner can match a free slot, which the state check then ignores.
        /// </summary>
        public void Cancel(Character partner)
        {
            var ap = Array.Find(mAProgs, v => v.partner == partner);
            if (null != ap && ap.state != AsstProgram.State.None)
                ap.Cancel();
        }

        /// <summary>
        /// Starts a graceful exit only for a partner still in Update; slots already disposing are
        /// left alone.
        /// </summary>
        public void JumpOut(Character partner)
        {
            var ap = Array.Find(mAProgs, v => v.partner == partner);
            if (null != ap && ap.state == AsstProgram.State.Update)
                ap.Dispose();
        }

        /// <summary>
        /// Sends every slot with a partner down the immediate exit path; free slots do nothing.
        /// </summary>
        public void DisposeAll()
        {
            for (int i = 0; i < mAProgs.Length; ++i)
            {
                mAProgs[i].Dispose(true);
            }
        }

        /// <summary>
        /// Appends only partners in Update, leaving disposing ones out. The list is not cleared
        /// first.
        /// </summary>
        public void PartnersInField(List<Character> list)
        {
            for (int i = 0; i < mAProgs.Length; ++i)
            {
                AsstProgram prog = mAProgs[i];
                if (prog.state == AsstProgram.State.Update && null != prog.partner)
                    list.Add(prog.partner);
            }
        }

        /// <summary>
        /// Cooldowns tick before the slots update, and each is clamped at zero.
        /// </summary>
        public void CFixedUpdate()
        {
            for (int i = 0; i < mCooldown.Length; ++i)
            {
                mCooldown[i] = Mathf.Max(0, mCooldown[i] - TUpdater.deltaTime);
            }

            for (int i = 0; i < mAProgs.Length; ++i)
                mAProgs[i].Update();
        }

        /// <summary>
        /// Returns the first slot in None, or null when all are busy.
        /// </summary>
        private AsstProgram Next()
        {
            for (int i = 0; i < mAProgs.Length; ++i)
                if (mAProgs[i].state == AsstProgram.State.None)
                    return mAProgs[i];
            return null;
        }

        /// <summary>
        /// Binds the incoming handlers and keeps the stubs used to build outgoing messages.
        /// </summary>
        public void RegisterSync(SyncObject syncObject)
        {
            mSyncCallout = syncObject.RegisterSync<MSG_CC_SyncCallout>(SyncCallout);
            syncCalloutFinish = syncObject.RegisterSync<MSG_CC_SyncCalloutFinish>(SyncCalloutFinish);
        }

        /// <summary>
        /// Appends one snapshot per active slot in slot order. Free slots are skipped, so list
        /// positions need not match slot indexes.
        /// </summary>
        public void FullSync(List<proto.BattlePlayer.Callout> callouts)
        {
            for (int i = 0; i < mAProgs.Length; ++i)
            {
                AsstProgram prog = mAProgs[i];
                if (prog.state != AsstProgram.State.None)
                    callouts.Add(prog.FullSync());
            }
        }

        /// <summary>
        /// Clears every active slot, then loads snapshot i into slot i. Example: two snapshots fill
        /// slots 0 and 1, whatever slots they came from.
        /// </summary>
        public void ApplyFullSync(List<proto.BattlePlayer.Callout> callouts)
        {
            for (int i = 0; i < mAProgs.Length; ++i)
            {
                AsstProgram prog = mAProgs[i];
                if (prog.state != AsstProgram.State.None)
                    prog.Clear();
            }
            for (int i = 0; i < callouts.Count; ++i)
            {
                mAProgs[i].FullSync(callouts[i]);
            }
        }

        /// <summary>
        /// Remote start of a callout. It takes the first free slot and starts it at the sent
        /// position and yaw. SP, cooldown and the CanCall checks are not applied on this side.
        /// </summary>
        private void SyncCallout(IExtensible message)
        {
            AsstProgram ap = Next();
            if (ap == null)
            {
                Spy.Error(@"CallPartner.SyncCallout, ap has run out");
                return;
            }

            MSG_CC_SyncCallout sync = (MSG_CC_SyncCallout)message;
            if (sync.hero_index < 0 || sync.hero_index >= mPlayer.heros.Count)
            {
                Spy.Error(@"CallPartner.SyncCallout, invalid sync.hero_index:{0}, hero count:{1}", sync.hero_index, mPlayer.heros.Count);
                return;
            }

            Vector3 jumpInPosition = CharacterUtil.ConvertVector(sync.position);
            Quaternion jumpInRotation = Quaternion.Euler(0f, sync.rotation, 0f);
            ap.Start(mPlayer.heros[sync.hero_index], jumpInPosition, jumpInRotation);           
        }

        /// <summary>
        /// Remote end. It finds the slot by partner and begins the graceful exit, which still
        /// becomes immediate if the partner is dead.
        /// </summary>
        private void SyncCalloutFinish(IExtensible message)
        {
            MSG_CC_SyncCalloutFinish sync = (MSG_CC_SyncCalloutFinish)message;
            if (sync.hero_index < 0 || sync.hero_index >= mPlayer.heros.Count)
            {
                Spy.Error(@"CallPartner.SyncCalloutFinish, invalid sync.hero_index:{0}, hero count:{1}", sync.hero_index, mPlayer.heros.Count);
                return;
            }

            Character partner = mPlayer.heros[sync.hero_index];
            AsstProgram ap = Array.Find(mAProgs, v => v.partner == partner);
            if (null == ap)
            {
                Spy.Info(@"CallPartner.SyncReplaceHero, AsstProgram doesn't exist for hero:{0}", sync.hero_index);
                return;
            }

            ap.Dispose(false);
        }
    }
}
