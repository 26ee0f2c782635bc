/*
 * Keeps a per-character list of hostile targets, each with a numeric aggro value, rebuilt on every
 * physics step and ordered with a comparer. Each CFixedUpdate drops entries whose target is null
 * or disabled. It then adds newly perceived hostile targets, nearest first, together with their AI
 * group members, and stable-sorts the list; it also drops bans whose target is disabled or whose
 * sync id changed. External Add raises a target's value, scaled by that target's AggroScale
 * attribute, and forwards the raw value to this character's own group members. Ban stores a
 * target's sync id so later adds for that id are refused; dying, disabling or despawning empties
 * the list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Adam;

namespace DorneLix.Adam
{
    public class AggroSystem : CharacterComponent
    {
        /// <summary>
        /// Tag-to-weight pair; TagValue multiplies val by tagValMultiplier for a target carrying
        /// tag.
        /// </summary>
        [Serializable]
        public class TagVal
        {
            public string tag;
            public float val;
            public TagVal() {}
            public TagVal(string t, float v) { tag = t; val = v; }
        }
        /// <summary>
        /// Shared by every AggroSystem; TagValue scans it in order, so the first matching tag wins.
        /// </summary>
        public static List<TagVal> tagVals;
        public static float tagValMultiplier;
        List<Aggro> mAggroList = new List<Aggro>();

        TargetComparer.SortByDistance mSortByDistance = new TargetComparer.SortByDistance();
        TargetComparer.SortByAggro mSortByAggro = new TargetComparer.SortByAggro();

        /// <summary>
        /// With these defaults a "Rig" target weighs 1 × 10 = 10, and each of the other listed tags
        /// weighs 2 × 10 = 20.
        /// </summary>
        static AggroSystem()
        {
            var l = new List<TagVal>();
            l.Add(new TagVal("Rig", 1f));
            l.Add(new TagVal("AtkRig", 2f));
            l.Add(new TagVal("Boss", 2f));
            l.Add(new TagVal("Player", 2f));
            l.Add(new TagVal("OtherPlayer", 2f));
            l.Add(new TagVal("Monster", 2f));
            tagVals = l;
            tagValMultiplier = 10f;
        }

        /// <summary>
        /// One list entry; val accumulates across repeated adds for the same target.
        /// </summary>
        public struct Aggro
        {
            public TargetObject targetObject;
            public float val;

            public bool invalid
            {
                // An entry counts as stale when its target is null or its component is disabled;
                // RemoveAggro drops such entries on the next update.
                get { return null == targetObject || !targetObject.enabled; }
            }
            public bool activeSelf
            {
                // Also requires the target's own GameObject to be active; HaveAtkBonusToTargets
                // only counts entries that pass this.
                get { return !invalid && targetObject.gameObject.activeSelf; }
            }
        }

        /// <summary>
        /// With the default null argument only invalid entries are removed; given a target, that
        /// target's entry is removed as well. The index advances only when nothing was removed, so
        /// the element shifted into slot i is still checked.
        /// </summary>
        void RemoveAggro(TargetObject targetObject = null)
        {
            for (int i = 0; i < mAggroList.Count; )
            {
                var aggro = mAggroList[i];
                if (aggro.invalid || aggro.targetObject == targetObject)
                    mAggroList.RemoveAt(i);
                else
                    ++i;
            }
        }

        /// <summary>
        /// Linear search returning the first index that holds targetObject, or -1 when it is
        /// absent.
        /// </summary>
        int FindAggro(TargetObject targetObject)
        {
            for (int i = 0; i < mAggroList.Count; i++)
            {
                if (mAggroList[i].targetObject == targetObject)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Refuses banned or non-hostile targets, logging a warning for the latter. With index -1 a
        /// new entry is appended; otherwise the old value is added in, so an entry of 21 receiving
        /// 5 becomes 26.
        /// </summary>
        bool AddAggro(TargetObject targetObject, float val, int index = -1)
        {
            if (TargetBanned(targetObject))
                return false;

            if (!character.targetObject.RelationWith(targetObject, Relation.Hostile))
            {
                Debug.LogWarning(string.Format("{0} is adding {1} with whom is not hostile into it's aggro list",
                    character.name, targetObject.name));
                return false;
            }

            var a = new Aggro() { targetObject = targetObject, val = val };
            if (index == -1)
            {
                mAggroList.Add(a);
            }
            else
            {
                a.val += mAggroList[index].val;
                mAggroList[index] = a;
            }
            return true;
        }

        /// <summary>
        /// Pulls the rest of the target's AI group into the list, each member at its tag value only
        /// with no base value, and skips members already present; AddAggro can still refuse banned
        /// or non-hostile members.
        /// </summary>
        void AddGroupMembers(TargetObject targetObject)
        {
            if (null != targetObject.character)
            {
                var group = targetObject.character.ai.group;
                if (null != group)
                {
                    for (int i = 0; i < group.Count; i++)
                    {
                        var member = group[i];
                        if (-1 != FindAggro(member.targetObject))
                            continue;

                        var t = member.targetObject;
                        AddAggro(t, TagValue(t));
                    }
                }
            }
        }

        void AddNewTargetsFromPerception()
        {
            var targets = character.perception.Targets(PerceptionSystem.Type.Target);
            if (null != targets && targets.Count > 0)
            {
                // The perceived list is sorted in place by distance to this character; Reset runs
                // only after the sort has used the comparer.
                targets.StableSort(mSortByDistance.Setup(position));
                mSortByDistance.Reset();

                // The base value grows by one for each accepted target, so with two perceived
                // "Player" targets the nearest gets 1 + 20 = 21 and the next 2 + 20 = 22. Targets
                // that are already listed or are refused do not raise it.
                float defaultVal = 1f;
                for (int i = 0; i < targets.Count; i++)
                {
                    var target = targets[i];
                    float val = defaultVal + TagValue(target);
                    // Targets already in the list are skipped so that their accumulated value is
                    // not overwritten.
                    if (-1 == FindAggro(target) && AddAggro(target, val))
                    {
                        defaultVal += 1f;
                        AddGroupMembers(target);
                    }
                }
            }
        }

        void UpdateList()
        {
            // Removal, then perception, then sorting, so the sorted order also covers the targets
            // added in this step.
            RemoveAggro();
            AddNewTargetsFromPerception();

            mAggroList.StableSort(mSortByAggro.Setup(position));
            mSortByAggro.Reset();
        }

        /// <summary>
        /// Exposes the live internal list, not a copy, so callers see later updates and any change
        /// they make alters it.
        /// </summary>
        public List<Aggro> aggroList { get { return mAggroList; } }
        public bool haveAtkBonusToTargets { get { return HaveAtkBonusToTargets(mAggroList); } }

        /// <summary>
        /// val is scaled by the target's AggroScale attribute, so 3 × 0.5 gives 1.5; a result of
        /// zero or less adds nothing and forwards nothing. Group members receive the unscaled
        /// rawVal with addToGroup false, so they do not forward it again.
        /// </summary>
        public void Add(TargetObject targetObject, float val = 1f, bool addToGroup = true)
        {
            var rawVal = val;
            val = targetObject.aoAttr.GetFloatAttr(Attr.AggroScale) * val;
            if (val > 0f)
            {
                // FindAggro's index makes AddAggro add into an existing entry or append a new one;
                // group members are pulled in only when the add is accepted.
                if (AddAggro(targetObject, val, FindAggro(targetObject)))
                    AddGroupMembers(targetObject);

                if (addToGroup)
                {
                    var group = character.ai.group;
                    if (null != group)
                    {
                        for (int i = 0; i < group.Count; i++)
                        {
                            var member = group[i];
                            member.aggro.Add(targetObject, rawVal, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns tagValMultiplier × the first matching tag weight, or 0 when the target carries
        /// none of the listed tags.
        /// </summary>
        public static float TagValue(TargetObject t)
        {
            for (int i = 0; i < tagVals.Count; i++)
            {
                if (t.CompareTag(tagVals[i].tag))
                    return tagValMultiplier * tagVals[i].val;
            }
            return 0f;
        }

        /// <summary>
        /// Stores the sync id at ban time so the ban is matched by id and can be dropped once the
        /// target's id changes.
        /// </summary>
        class BanTarget
        {
            public int syncId;
            public TargetObject targetObject;

            public BanTarget(TargetObject targetObject)
            {
                this.targetObject = targetObject;
                this.syncId = this.targetObject.syncObject.id;
            }
        }

        List<BanTarget> mBanTargets = new List<BanTarget>();

        /// <summary>
        /// A second ban of the same id is ignored; a new ban also removes the target's entry, and
        /// any invalid entries, at once.
        /// </summary>
        public void Ban(TargetObject targetObject)
        {
            if (TargetBanned(targetObject))
                return;

            mBanTargets.Add(new BanTarget(targetObject));
            RemoveAggro(targetObject);
        }

        /// <summary>
        /// Matches by sync id, not by object reference.
        /// </summary>
        bool TargetBanned(TargetObject targetObject)
        {
            for (int i = 0; i < mBanTargets.Count; i++)
            {
                if (mBanTargets[i].syncId == targetObject.syncObject.id)
                    return true;
            }
            return false;
        }

        public bool Contains(TargetObject targetObject)
        {
            return -1 != FindAggro(targetObject);
        }

        public void Clear()
        {
            mAggroList.Clear();
        }

        /// <summary>
        /// Looks up the element chart record keyed by battle type × 5 + this character's element
        /// type, so battle type 2 with element 3 gives key 13. The method returns true when an
        /// active target's element index is within the record's list and its entry there exceeds 1.
        /// A missing record gives false.
        /// </summary>
        public bool HaveAtkBonusToTargets(List<Aggro> list)
        {
            var p = (int)BattlefieldManager.Instance.battleType;
            var elementVsChartTbl = TableManager.Instance.element_vs_chart_;
            var elementVsChartRcd = elementVsChartTbl.GetRecord(p * 5 + (int)character.attr.elementType);

            if (elementVsChartRcd != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    var aggro = list[i];
                    if (aggro.activeSelf)
                    {
                        var targetObject = aggro.targetObject;
                        var ele = (int)targetObject.aoAttr.elementType;
                        if (ele >= 0 && ele < elementVsChartRcd.ele.Count && elementVsChartRcd.ele[ele] > 1f)
                            return true;
                    }
                }
            }
            return false;
        }

        public override void CAwake()
        {
            // The aggro list is emptied when the character starts dying; bans are kept.
            character.events.Subscribe(
                CharacterEvents.Event.OnDying,
                (t, p) => { Clear(); },
                -1);
        }

        public override void CFixedUpdate()
        {
            UpdateList();

            // Same remove-or-advance pattern as RemoveAggro; a ban is dropped once its target is
            // disabled or its sync id no longer matches the stored one.
            for (int i = 0; i < mBanTargets.Count;)
            {
                var target = mBanTargets[i];
                if (!target.targetObject.enabled || target.targetObject.syncObject.id != target.syncId)
                    mBanTargets.RemoveAt(i);
                else
                    ++i;
            }
        }

        /// <summary>
        /// Despawning also clears bans, whereas Clear only empties the aggro list.
        /// </summary>
        public override void COnDespawned()
        {
            mAggroList.Clear();
            mBanTargets.Clear();
        }

        void OnDisable()
        {
            Clear();
        }
    }
}
