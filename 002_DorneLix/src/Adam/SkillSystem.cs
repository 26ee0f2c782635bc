/*
 * Builds a character's active skills from its config, applies its passive-skill effects, and
 * supplies the start, update and end callbacks for each skill-effect type that lands on the
 * character's target object. Awake registers those callbacks; CStart then creates the active
 * skills, caches them by type and applies the passive effects. Most start callbacks add attribute
 * or blackboard modifiers keyed by the effect instance, or subscribe to a trigger or event; the
 * matching end callbacks remove or unsubscribe with the same key. COnDespawned clears the skill
 * list, the type cache and the blackboard so the next CStart can rebuild them.
 */
namespace DorneLix.Adam
{
    using DorneLix.Adam.Motion;
    using DorneLix.Adam.SkillEffect;
    using System.Collections.Generic;
    using TableMetaInfo = DorneLix.TableMetaInfo;
    using UI = DorneLix.UI;
    using UnityEngine;
    using table;
    public class SkillSystem : CharacterComponent
    {
        /// <summary>
        /// Equals -536,870,912. StartAtkToEle adds it to Attack as a large negative offset.
        /// </summary>
        const int verySmallValue = -(1 << 29);

        /// <summary>
        /// Every registered castable, in insertion order. GetSkill(int) and GetCastable scan this
        /// list linearly and return the first match.
        /// </summary>
        List<ICastable> mCastable = new List<ICastable>();
        /// <summary>
        /// Maps a Skill.Type value to the skills of that type, each list in castable order. It is
        /// filled once by BuildQueryCache, so skills made later through Create are not in it.
        /// </summary>
        Dictionary<int, List<Skill>> mQueryCache = new Dictionary<int, List<Skill>>();
        /// <summary>
        /// Named dynamic values. ModifyAttr and SetAttrByTeamTag effects with an evar modify
        /// entries here, and DOE evaluates group probabilities against it.
        /// </summary>
        Blackboard mBlackboard = new Blackboard();

        public SkillSystem()
        {
            chargeTimer = new ChargeTimer();
            effectKeys = new List<string>();
        }

        public TargetObject processingTarget { get; set; }
        public Skill processingSkill { get; set; }
        public ChargeTimer chargeTimer { get; private set; }
        public float comboTimestamp { get; set; }
        /// <summary>
        /// Reads the type cache, so this stays false until BuildQueryCache has run.
        /// </summary>
        public bool hasQTE { get { return null != GetSkill(Skill.Type.QTE); } }

        public List<string> effectKeys { get; set; }

        public List<ICastable> castables { get { return mCastable; } }

        public int comboLevel { get; private set; }
        public int chargeLevel { get; private set; }
        public int asstLevel { get; private set; }
        public Blackboard blackboard { get { return mBlackboard; } }
        /// <summary>
        /// True as soon as any cached ActiveSkill reports enough SP. It is false when the cache has
        /// no list for that type or the list is empty.
        /// </summary>
        public bool enoughSpForInstantSkill
        {
            get
            {
                List<Skill> instantSkill = GetSkills(Skill.Type.ActiveSkill);
                if (null != instantSkill && instantSkill.Count > 0)
                {
                    for (int i = 0; i < instantSkill.Count; i++)
                    {
                        if (instantSkill[i].enoughSp)
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// An elock that compares equal to SkillEffectQueryer.Effect.None is always available.
        /// Otherwise the key must be present in effectKeys, which ActivateEffect effects fill and
        /// drain.
        /// </summary>
        public bool EffectAvailable(string elock)
        {
            return string.Compare(elock, SkillEffectQueryer.Effect.None) == 0 || effectKeys.Contains(elock);
        }

        /// <summary>
        /// Creates every effect id of every passive record. Each one is marked not to be cleared on
        /// death, takes its context from this character and is accepted onto the character's own
        /// target object. Ids that fail to create are logged with the table id, record id and
        /// effect id, and the loop carries on.
        /// </summary>
        void InitPassiveSkills()
        {
            for (int i = 0; i < ccfg.passiveSkills.Count; i++)
            {
                BattlePassiveSkillRecord record = ccfg.passiveSkills[i];
                for (int j = 0; j < record.skill_effects.Count; j++)
                {
                    EffectBase effect = EffectBase.CreateEffect(record.skill_effects[j]);
                    if (null != effect)
                    {
                        effect.clearWhenDead = false;
                        effect.ctx.Capture(character);
                        character.targetObject.Accept(effect);
                    }
                    else
                        Debug.LogError(string.Format("failed to init passive skill, {0}.{1}, passive record:{2}, effect:{3}", ccfg.tableId, name, record.id, record.skill_effects[j]));
                }
            }
        }

        /// <summary>
        /// Setup takes start, update and end callbacks in that order; null or omitted slots get no
        /// callback. Every handler is bound to this character's own target object, so the effect
        /// fields read inside the callbacks belong to effects applied to this character.
        /// </summary>
        void RegisterHandlers()
        {
            // dizzy
            character.targetObject.Handler<Dizzy>().Setup(null, UpdateDizzy, EndDizzy);

            // add hp
            character.targetObject.Handler<AddHP>().Setup(StartAddHP, UpdateAddHP, null);

            character.targetObject.Handler<DecHP>().Setup(StartDecHP);

            // add mp
            character.targetObject.Handler<AddSP>().Setup(StartAddSP, UpdateAddSP);

            // strike back
            character.targetObject.Handler<StrikeBack>().Setup(StartStrikeBack);

            // strike into the air
            character.targetObject.Handler<StrikeIntoAir>().Setup(StartStrikeIntoAir);

            // modify attribute
            character.targetObject.Handler<ModifyAttr>().Setup(StartModifyAttr, null, EndModifyAttr);

            // disptach on event
            character.targetObject.Handler<DispatchOnEvent>().Setup(StartDispatchOnEvent, null, EndDispatchOnEvent);

            // set attributes by status
            character.targetObject.Handler<SetAttrByStatus>().Setup(StartSetAttrByStatus, null, EndSetAttrByStatus);

            // set damage by distance
            character.targetObject.Handler<SetDamageByDistance>().Setup(StartSetDamageByDistance, null, EndSetDamageByDistance);

            // combo bonus
            character.targetObject.Handler<ComboBonus>().Setup(StartComboBonus, null, EndComboBonus);

            // explode
            character.targetObject.Handler<Explode>().Setup(StartExplode);

            // absorb damage
            character.targetObject.Handler<AbsorbDamage>().Setup(StartAbsorbDamage, UpdateAbsorbDamage, EndAbsorbDamage);

            // revive
            character.targetObject.Handler<Revive>().Setup(null, null, EndRevive);

            // qte
            character.targetObject.Handler<QuickTimeEvent>().Setup(StartQTE, null, EndQTE);

            // set status flag
            character.targetObject.Handler<SetStatusFlag>().Setup(StartSetStatusFlag, null, EndSetStatusFlag);

            // stealth
            character.targetObject.Handler<Stealth>().Setup(StartStealth, null, EndStealth);

            // counter
            character.targetObject.Handler<Counter>().Setup(StartCounter, UpdateCounter, EndCounter);

            // accumulate
            character.targetObject.Handler<Accumulate>().Setup(StartAccumulate);

            // active effect
            character.targetObject.Handler<ActivateEffect>().Setup(StartActivateEffect, null, EndActivateEffect);

            // accept effect filter
            character.targetObject.Handler<Immune>().Setup(StartImmune, UpdateImmune, EndImmune);

            // leech
            character.targetObject.Handler<Leech>().Setup(StartLeech);

            // dispatch on selection
            character.targetObject.Handler<DispatchOnSelection>().Setup(StartDispatchOnSelection, UpdateDispatchOnSelection);

            // set damge by flag
            character.targetObject.Handler<SetDamageByFlag>().Setup(StartSetDamageByFlag, null, EndSetDamageByFlag);

            // dispatch by team tag(saber, element)
            character.targetObject.Handler<DispatchByTeamTag>().Setup(StartDispatchByTeamTag);

            // set attributes by team tag
            character.targetObject.Handler<SetAttrByTeamTag>().Setup(StartSetAttrByTeamTag, null, EndSetAttrByTeamTag);

            // taunt
            character.targetObject.Handler<Taunt>().Setup(StartTaunt);

            // atk to ele
            character.targetObject.Handler<AtkToEle>().Setup(StartAtkToEle, null, EndAtkToEle);
        }

        /// <summary>
        /// Pairs skills[i] with skillGrowths[i] by index, so the two config lists must be parallel
        /// and the growth list at least as long. A failing skill is logged and skipped so the rest
        /// still load. The type cache is built only after all the creations.
        /// </summary>
        void InitActiveSkills()
        {
            for (int i = 0; i < ccfg.skills.Count; i++)
            {
                BattleSkillRecord record = ccfg.skills[i];
                BattleSkillGrowthRecord growth = ccfg.skillGrowths[i];
                try
                {
                    Create(record.id, growth.level, character);
                }
                catch (System.Exception e)
                {
                    Debug.LogException(e, gameObject);
                }
            }
            BuildQueryCache();
        }

        void BuildQueryCache()
        {
            // Covers Skill.Type values 0 through 6. A skill whose type casts outside that range is
            // absent from the cache. queryIndex records each skill's position within its type
            // list.
            for (int i = 0; i < 7; i++)
            {
                List<Skill> list = new List<Skill>();
                for (int j = 0; j < mCastable.Count; j++)
                {
                    if (mCastable[j] is Skill)
                    {
                        Skill s = (Skill)mCastable[j];
                        if (s.type == (Skill.Type)i)
                        {
                            s.queryIndex = list.Count;
                            list.Add(s);
                        }
                    }
                }
                // Dictionary.Add throws on an existing key, so a rebuild needs the Clear done in
                // COnDespawned first.
                mQueryCache.Add(i, list);
            }
        }

        /// <summary>
        /// A castable already in the list is logged and ignored. New ones are enabled before they
        /// are added.
        /// </summary>
        public void AddCastable(ICastable castable)
        {
            if (mCastable.Contains(castable))
                Debug.LogError(string.Format("[{0}]: skill is already existed", character.tableId));
            else
            {
                castable.enabled = true;
                mCastable.Add(castable);
            }
        }

        /// <summary>
        /// Looks up the skill record at the given level and falls back to level 1 if it is missing.
        /// The growth record must exist at the exact level, otherwise the method returns null.
        /// Returns null as well when neither skill record exists.
        /// </summary>
        public Skill Create(int id, int level, Character character)
        {
            BattleSkillRecord skillRec = TableManager.Instance.battle_skill_.GetRecord(TableMetaInfo.BattleSkillMeta.get_map_key(id, level));
            if (null == skillRec)
                skillRec = TableManager.Instance.battle_skill_.GetRecord(TableMetaInfo.BattleSkillMeta.get_map_key(id, 1));
            BattleSkillGrowthRecord growthRec = TableManager.Instance.battle_skill_growth_.GetRecord(TableMetaInfo.BattleSkillGrowthMeta.get_map_key(id, level));

            if (null != skillRec && null != growthRec)
            {
                Skill skill = Skill.Instantiate(skillRec, growthRec, character);
                AddCastable(skill);
                // If Init throws, the skill is taken back out of the list before the exception is
                // rethrown, so no half-built skill stays registered.
                try
                {
                    skill.Init();
                }
                catch (System.Exception)
                {
                    mCastable.Remove(skill);
                    throw;
                }
                return skill;
            }

            return null;
        }

        /// <summary>
        /// Returns the cached list instance itself, or null when the type has no entry.
        /// </summary>
        public List<Skill> GetSkills(Skill.Type type)
        {
            List<Skill> list;
            mQueryCache.TryGetValue((int)type, out list);
            return list;
        }

        /// <summary>
        /// A negative index returns the first skill of the type. An index past the end returns
        /// null; for example, with two skills cached, index 2 gives null.
        /// </summary>
        public Skill GetSkill(Skill.Type type, int index = -1)
        {
            List<Skill> list;
            mQueryCache.TryGetValue((int)type, out list);
            if (null != list && list.Count > 0)
            {
                if (index < 0)
                    return list[0];
                else if (index < list.Count)
                    return list[index];
            }
            return null;
        }

        /// <summary>
        /// Builds the lookup key with the growth-table key function and matches it against each
        /// skill's tableKey.
        /// </summary>
        public Skill GetSkill(int id, int level)
        {
            int key = TableMetaInfo.BattleSkillGrowthMeta.get_map_key(id, level);
            return GetSkill(key);
        }

        public Skill GetSkill(int key)
        {
            for (int i = 0; i < mCastable.Count; i++)
            {
                if (mCastable[i] is Skill && ((Skill)mCastable[i]).tableKey == key)
                    return (Skill)mCastable[i];
            }
            return null;
        }

        /// <summary>
        /// Unlike GetSkill, this matches any ICastable, not only Skill instances, and returns the
        /// first one of the type in insertion order.
        /// </summary>
        public ICastable GetCastable(Skill.Type type)
        {
            for (int i = 0; i < mCastable.Count; i++)
            {
                if (mCastable[i].type == type)
                    return mCastable[i];
            }
            return null;
        }

        /// <summary>
        /// The shield equals value plus max health times scale, truncated. For example, value 100,
        /// health 2000 and scale 0.1 give 300.
        /// </summary>
        void StartAbsorbDamage(AbsorbDamage e)
        {
            int amount = (int)(e.value + character.attr.GetAttr(Attr.Health) * e.scale);
            character.damage.absorbTotalDamage = amount;
        }

        /// <summary>
        /// The effect stays active while shield remains; the end callback zeroes whatever is left.
        /// </summary>
        bool UpdateAbsorbDamage(AbsorbDamage e)
        {
            return character.damage.absorbTotalDamage > 0;
        }

        void EndAbsorbDamage(AbsorbDamage e)
        {
            character.damage.absorbTotalDamage = 0;
        }

        /// <summary>
        /// Fires only once the runner's stack has reached its max stack. For each effect id, the
        /// shared static selectedTargets list is filled and one new effect is made per target. The
        /// list is then cleared so the next id starts empty.
        /// </summary>
        void StartAccumulate(Accumulate e)
        {
            var er = e.runner;
            if (null != er && er.maxStack == er.stack)
            {
                for (int i = 0; i < e.effectIds.Count; i++)
                {
                    int effectId = e.effectIds[i];
                    ApplyEffect.SelectDirectly(effectId, character, ApplyEffect.selectedTargets);
                    for (int j = 0, n = ApplyEffect.selectedTargets.Count; j < n; j++)
                    {
                        var ef = EffectBase.CreateEffect(effectId);
                        if (null != ef)
                        {
                            TargetObject toBattle = ApplyEffect.selectedTargets[j].targetObject;
                            ef.ctx.Capture(character);
                            toBattle.Accept(ef);
                        }
                    }
                    ApplyEffect.selectedTargets.Clear();
                }
            }
        }

        /// <summary>
        /// AddRange can store duplicate keys. The end callback removes one occurrence per key, so a
        /// key survives until every activation that added it has ended.
        /// </summary>
        void StartActivateEffect(ActivateEffect e)
        {
            character.skill.effectKeys.AddRange(e.keys);
        }

        void EndActivateEffect(ActivateEffect e)
        {
            for (int i = 0; i < e.keys.Count; i++)
                character.skill.effectKeys.Remove(e.keys[i]);
        }

        /// <summary>
        /// An instant heal applies once at start; otherwise the heal is applied by each update.
        /// </summary>
        void StartAddHP(AddHP e)
        {
            if (e.instant)
                UpdateAddHP(e);
        }

        /// <summary>
        /// Raw heal is (atkFactor + value + HpPercentage × max health) × HealthRegen. For example,
        /// 0 + 50 + 0.1 × 1000 = 150, and with HealthRegen 1.2 that gives 180 before the
        /// heal-revise rate is applied. Always returns true.
        /// </summary>
        bool UpdateAddHP(AddHP e)
        {
            int hp = character.attr.GetAttr(Attr.Health);
            float hpRegen = character.attr.GetFloatAttr(Attr.HealthRegen);
            float value = (e.atkFactor + e.value + e.HpPercentage * hp) * hpRegen;
            ApplyAddHPOnHero(character, e, value);
            return true;
        }

        void EndAddHP(AddHP e) { }

        /// <summary>
        /// Dead heroes get nothing. When the effect came from a skill, OnHealHit fires on that
        /// skill's owner with the actual healed amount.
        /// </summary>
        void ApplyAddHPOnHero(Character hero, AddHP e, float value)
        {
            if (hero.status.alive)
            {
                int amount = GenericHealInAddHp(hero, value, e);
                if (null != e.ctx.skill)
                {
                    e.ctx.skill.character.events.Fire(CharacterEvents.Event.OnHealHit, hero.targetObject, amount);
                }
            }
        }

        /// <summary>
        /// The healed amount is value × HealReviseRate, truncated to int. The floating text credits
        /// causec as the source.
        /// </summary>
        int GenericHeal(Character c, float value, Character causec = null)
        {
            int amount = (int)(value * c.attr.GetFloatAttr(Attr.HealReviseRate));
            c.status.IncHp(amount);
            if (null != c.indicator.floatingText)
                c.indicator.floatingText.Add(UI.FloatingText.Flag.Heal, UI.FloatingText.TextFlag.None, amount, causec, new Vector2(), null);
            return amount;
        }

        /// <summary>
        /// With hideText set, the number is hidden only when current hp already equals max health
        /// before this heal.
        /// </summary>
        int GenericHealInAddHp(Character c, float value, AddHP e)
        {
            int amount = (int)(value * c.attr.GetFloatAttr(Attr.HealReviseRate));
            bool bHideText = false;
            if (e.hideText)
                bHideText = (c.attr.GetAttr(Attr.Health) == c.status.hp);

            c.status.IncHp(amount);
            if (null != c.indicator.floatingText && !bHideText)
                c.indicator.floatingText.Add(UI.FloatingText.Flag.Heal, UI.FloatingText.TextFlag.None, amount, e.ctx.character, new Vector2(), null);
            return amount;
        }

        void StartAddSP(AddSP e)
        {
            if (e.instant)
                UpdateAddSP(e);
        }

        /// <summary>
        /// SP gain is regenFactor × ManaRegen + value, truncated. For example, 0.5 × 20 + 5 gives
        /// 15. Returns true so periodic ticks continue.
        /// </summary>
        bool UpdateAddSP(AddSP e)
        {
            float amount = e.regenFactor * character.attr.GetAttr(Attr.ManaRegen) + e.value;
            character.status.IncSp((int)amount);
            return true;
        }

        /// <summary>
        /// tatk is read before the negative Attack modifier is added, so it is based on the
        /// unreduced attack. Both modifiers are keyed by e, so EndAtkToEle removes exactly these.
        /// </summary>
        void StartAtkToEle(AtkToEle e)
        {
            float tatk = character.attr.GetFloatAttr(Attr.Attack) * e.transferRate;
            // prevent infinity refreshing to increase the elemental effects
            character.attr.AddModifier(e, Attr.Attack, verySmallValue);

            character.attr.AddModifier(e, Attr.AttackToElementDamage, (int)tatk);
        }

        void EndAtkToEle(AtkToEle e)
        {
            character.attr.RemoveModifier(e, Attr.Attack);
            character.attr.RemoveModifier(e, Attr.AttackToElementDamage);
        }

        /// <summary>
        /// The modifier is a delegate evaluated whenever the attribute is read, so the bonus
        /// follows whichever skill is processing at that moment.
        /// </summary>
        void StartComboBonus(ComboBonus e)
        {
            character.attr.AddModifier(e, Attr.ComboAttackDamageFactor, ((ref int v, ref float s) =>
            {
                ComboBonusModifyAttr(e, ref v, ref s);
            }));
        }

        /// <summary>
        /// Only during a Combo-type skill is scale set to baseScale + (level − 1) × levelScale. For
        /// example, 1.0 + 2 × 0.1 = 1.2 at level 3. Otherwise val and scale pass through unchanged.
        /// </summary>
        void ComboBonusModifyAttr(ComboBonus e, ref int val, ref float scale)
        {
            if (processingSkill != null && processingSkill.type == Skill.Type.Combo)
            {
                scale = e.baseScale + (processingSkill.level - 1) * e.levelScale;
            }
        }

        void EndComboBonus(ComboBonus e)
        {
            character.attr.RemoveModifier(e, Attr.ComboAttackDamageFactor);
        }

        /// <summary>
        /// Sets the damage component's counter flag. The update keeps the effect alive until that
        /// flag is cleared.
        /// </summary>
        void StartCounter(Counter e)
        {
            character.damage.counter = true;
        }

        bool UpdateCounter(Counter e)
        {
            return character.damage.counter;
        }

        /// <summary>
        /// After clearing the flag, the method casts the skill whose id is the effect value at
        /// level 1, if this character has it.
        /// </summary>
        void EndCounter(Counter e)
        {
            character.damage.counter = false;

            // try to trigger counter-attack skill
            Skill counterSkill = character.skill.GetSkill(e.value, 1);
            if (null != counterSkill)
                counterSkill.Cast(null, false);
        }

        /// <summary>
        /// The base is max health by default, current hp for Current, or max minus current for
        /// Lost. The loss is base × percentage. A non-deadly loss is clamped to 0 through hp − 1:
        /// with max 1000, hp 300, Lost and 0.5, the loss is 350, clamped to 299.
        /// </summary>
        void StartDecHP(DecHP e)
        {
            int hp = character.status.hp;
            int maxHp = character.attr.GetAttr(Attr.Health);
            if (e.calcType == DecHP.CalcType.Current)
                maxHp = hp;
            else if (e.calcType == DecHP.CalcType.Lost)
                maxHp -= hp;
            int decHp = (int)(maxHp * e.percentage);
            if (!e.deadly)
                decHp = Mathf.Max(0, Mathf.Min(hp - 1, decHp));

            if (decHp > 0)
                character.status.DecHp(decHp);
        }

        /// <summary>
        /// Applies every listed effect to this character once per matching teammate. With 3 matches
        /// and 2 ids, 6 effects are accepted.
        /// </summary>
        void StartDispatchByTeamTag(DispatchByTeamTag e)
        {
            for (int i = 0, n = TagCount(e); i < n; i++)
            {
                for (int j = 0, m = e.eids.Count; j < m; j++)
                {
                    EffectBase ef = EffectBase.CreateEffect(e.eids[j]);
                    if (null != ef)
                    {
                        ef.ctx.Capture(e.ctx);
                        ef.clearWhenDead = e.clearWhenDead;
                        character.targetObject.Accept(ef);
                    }
                }
            }
        }

        /// <summary>
        /// A hero counts if its element, faction or sex matches the effect; any one match is
        /// enough. The count is 0 when the character has no player.
        /// </summary>
        int TagCount(DispatchByTeamTag e)
        {
            int cnt = 0;
            BattlePlayer player = battlefield.player.GetPlayer(character);
            if (null != player)
            {
                for (int i = 0, n = player.heros.Count; i < n; i++)
                {
                    Character c = player.heros[i];
                    if (c.attr.elementType == e.elementType ||
                        c.attr.faction == e.faction ||
                        c.attr.sex == e.sex)
                        ++cnt;
                }
            }
            return cnt;
        }

        /// <summary>
        /// Subscribes with this character as the key, which is what EndDispatchOnEvent uses to
        /// unsubscribe.
        /// </summary>
        void StartDispatchOnEvent(DispatchOnEvent e)
        {
            e.trigger.Subscribe(character, (t) =>
                {
                    DOE(t, e);
                });
        }

        /// <summary>
        /// Each group rolls independently: a fresh SRand.value is compared with the group's
        /// probability, evaluated against the blackboard. A passing group sends all of its ids
        /// through direct selection. Ids whose TargetRelation returns 4 are also applied to the
        /// target object that fired the trigger.
        /// </summary>
        void DOE(TargetObject targetObject, DispatchOnEvent e)
        {
            List<DispatchOnEvent.Data.Group> groups = e.effectGroups;
            for (int i = 0; i < groups.Count; i++)
            {
                float prob = SRand.value;
                if (prob <= groups[i].prob.Evaluate(mBlackboard))
                {
                    List<int> eids = groups[i].eids;
                    // send effect directly, transfer, cure, buff, target self
                    SendEffectsDirectly(e, eids);
                    for (int j = 0; j < eids.Count; j++)
                    {
                        int eid = eids[j];
                        int relation = EffectBase.TargetRelation(eid);
                        if (relation == 4)
                        {
                            EffectBase ef = EffectBase.CreateEffect(eid);
                            if (null != ef)
                            {
                                ef.ctx.Capture(character);
                                targetObject.Accept(ef);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each id, the shared selectedTargets list is filled, one effect is made per selected
        /// target, and the list is cleared before the next id.
        /// </summary>
        void SendEffectsDirectly(EffectBase doe, List<int> eids)
        {
            for (int i = 0, n = eids.Count; i < n; i++)
            {
                int effectId = eids[i];
                ApplyEffect.SelectDirectly(effectId, character, ApplyEffect.selectedTargets);
                for (int j = 0, m = ApplyEffect.selectedTargets.Count; j < m; j++)
                {
                    EffectBase ef = EffectBase.CreateEffect(effectId);
                    if (null != ef)
                    {
                        TargetObject toBattle = ApplyEffect.selectedTargets[j].targetObject;
                        ef.ctx.Capture(character); // ef.ctx can no longer spread
                        toBattle.Accept(ef);
                    }
                }
                ApplyEffect.selectedTargets.Clear();
            }
        }

        void EndDispatchOnEvent(DispatchOnEvent e)
        {
            e.trigger.Unsubscribe(character);
        }

        void StartDispatchOnSelection(DispatchOnSelection e)
        {
            if (e.instant)
                UpdateDispatchOnSelection(e);
        }

        /// <summary>
        /// Returns false without doing anything when the context reference is broken or there are
        /// no ids. Otherwise it sends the ids directly, then runs the selector with the context's
        /// camp. Each selected target gets every id, and the inner loop stops if the context breaks
        /// partway through.
        /// </summary>
        bool UpdateDispatchOnSelection(DispatchOnSelection e)
        {
            // pass through
            if (!e.ctx.referenceIntact || e.eids.Count == 0)
                return false;

            ApplyEffect.SendEffectsDirectly(e.eids, character, true);

            if (null != e.selector)
            {
                e.camp = e.ctx.camp;
                e.selection.Clear();
                TargetObjectSystem.Instance.Select(e.selector, e, cachedTransform, e.selection, 1f);
                for (int i = 0; i < e.selection.Count; i++)
                {
                    var to = e.selection[i];
                    for (int j = 0; j < e.eids.Count && e.ctx.referenceIntact; j++)
                    {
                        EffectBase ef = EffectBase.CreateEffect(e.eids[j]);
                        if (null != ef)
                        {
                            ef.ctx.Capture(e.ctx);
                            to.Accept(ef);
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Re-issues the dizzy reaction on every update; the end callback cancels that motion.
        /// </summary>
        bool UpdateDizzy(Dizzy e)
        {
            character.action.React(MotionType.Dizzy);
            return true;
        }

        void EndDizzy(Dizzy e)
        {
            character.motion.CancelMotion(MotionType.Dizzy);
        }

        /// <summary>
        /// Spawns the explosion projectile at this character's position. It carries the context's
        /// camp, the effect's skill effects and a snapshot of this character's attributes.
        /// </summary>
        void StartExplode(Explode e)
        {
            var param = DorneLix.Adam.RW.RangedWeapon.Parameters.Alloc();
            param.shooterCamp = e.ctx.camp;
            param.skillEffects = e.skillEffects;
            character.attr.aoAttr.Capture(param.attr);
            DorneLix.Adam.RW.RangedWeapon.Create(e.explosionId, character.syncObject, null, position, param);
        }

        /// <summary>
        /// Requires a runner and single-instance use; anything else is logged and ignored. The
        /// accept filter is added only at stack 1, so restacking does not add it twice.
        /// </summary>
        void StartImmune(Immune e)
        {
            if (null == e.runner || e.multipleInstance)
            {
                Debug.LogError("invalid usage of Immune: only used for non-instant and single instance");
                return;
            }

            if (1 == e.runner.stack)
            {
                character.targetObject.acceptFilter.Add(e);
            }
        }

        /// <summary>
        /// While blockCount is positive, each update decrements it and returns false. Once it
        /// reaches zero, updates return true.
        /// </summary>
        bool UpdateImmune(Immune e)
        {
            if (e.blockCount > 0)
            {
                --e.blockCount;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes the filter only when the stack is 1, mirroring the add in StartImmune.
        /// </summary>
        void EndImmune(Immune e)
        {
            if (1 == e.runner.stack)
            {
                character.targetObject.acceptFilter.Remove(e);
            }
        }

        /// <summary>
        /// Heals factor × LastDamageCast and credits the effect's source character in the floating
        /// text. Nothing happens if this character is dead.
        /// </summary>
        void StartLeech(Leech e)
        {
            int lastDamage = character.attr.GetAttr(Attr.LastDamageCast);
            if (character.status.alive)
            {
                GenericHeal(character, lastDamage * e.factor, e.ctx.character);
            }
        }

        /// <summary>
        /// Each group modifies an attribute when attr is set, otherwise a blackboard variable when
        /// evar is non-empty. Groups with neither are skipped. EndModifyAttr makes the same choice,
        /// so each removal matches its add.
        /// </summary>
        void StartModifyAttr(ModifyAttr e)
        {
            for (int i = 0; i < e.groups.Count; i++)
            {
                ModifyAttr.Data.Group g = e.groups[i];
                if (g.attr != Attr.None)
                {
                    character.attr.AddModifier(e, g.attr, g.v, g.scl);
                }
                else if (!string.IsNullOrEmpty(g.evar))
                {
                    mBlackboard[g.evar].AddModifier(e, g.v, g.scl);
                }
            }
        }

        void EndModifyAttr(ModifyAttr e)
        {
            for (int i = 0; i < e.groups.Count; i++)
            {
                ModifyAttr.Data.Group g = e.groups[i];
                if (g.attr != Attr.None)
                {
                    character.attr.RemoveModifier(e, g.attr);
                }
                else if (!string.IsNullOrEmpty(g.evar))
                {
                    mBlackboard[g.evar].RemoveModifier(e);
                }
            }
        }

        /// <summary>
        /// The timeout is captured at start. The callback is stored on the effect so EndQTE can
        /// unsubscribe the same delegate.
        /// </summary>
        void StartQTE(QuickTimeEvent e)
        {
            float timeout = e.timeout;
            e.callback = ((t, p) => { OnQTE(timeout, t, p); });
            character.events.Subscribe(e.ev, e.callback);
        }

        void OnQTE(float timeout, TargetObject targetObject, int[] p)
        {
            // A new prompt opens only when no QTE is pending or the pending one has expired. It
            // arms qte, sets the deadline to now plus timeout, fires OnQtePrompt and shows the
            // indicator.
            if (!character.action.qte || BattleUpdater.time > character.action.qteTimeout)
            {
                Skill skill = character.skill.GetSkill(Skill.Type.QTE);
                if (skill.enabled)
                {
                    character.action.qte = true;
                    character.action.qteTimeout = BattleUpdater.time + timeout;
                    character.events.Fire(CharacterEvents.Event.OnQtePrompt, character.targetObject);
                    character.indicator.QTE(character);
                    character.effects.Add(21, 1f);
                }
            }
        }


        void EndQTE(QuickTimeEvent e)
        {
            character.events.Unsubscribe(e.ev, e.callback);
            e.callback = null;
        }

        /// <summary>
        /// Revives with the revive count incremented and the effect's HP recovery rate.
        /// </summary>
        void EndRevive(Revive e)
        {
            character.status.Revive(character.status.reviveCount + 1, e.recoverHpRate);
        }

        void StartSetAttrByStatus(SetAttrByStatus e)
        {
            for (int i = 0; i < e.attrs.Count; i++)
            {
                Attr attr = e.attrs[i];
                // attr is declared inside the loop body, so each delegate captures its own
                // attribute rather than the last one in the list.
                character.attr.AddModifier(e, attr, ((ref int v, ref float s) =>
                {
                    DynamicModifyAttr(e, attr, ref v, ref s);
                }));
            }
        }

        /// <summary>
        /// ss is the normalized status value, or −1 when the status index is out of range. The
        /// first group whose closed range contains ss wins: with ranges [0, 0.3] and [0.3, 1], ss
        /// 0.3 picks the first. If no group matches, val and scale stay unchanged.
        /// </summary>
        void DynamicModifyAttr(SetAttrByStatus e, Attr attr, ref int val, ref float scale)
        {
            float ss = -1;
            if (e.status >= Status.Hp && e.status < Status.Num)
            {
                AOStatus.Value status = character.status.GetStatus(e.status);
                ss = e.useStatusBeforeLastChange ? status.normalizedBeforeLastChange : status.normalized;
            }

            for (int i = 0; i < e.groups.Count; i++)
            {
                if (ss >= e.groups[i].rng.l && ss <= e.groups[i].rng.h)
                {
                    val = e.groups[i].v;
                    scale = e.groups[i].scl;
                    break;
                }
            }
        }

        void EndSetAttrByStatus(SetAttrByStatus e)
        {
            for (int i = 0; i < e.attrs.Count; i++)
                character.attr.RemoveModifier(e, e.attrs[i]);
        }

        /// <summary>
        /// Builds one delegate and attaches it either to the attribute or to the named blackboard
        /// variable, with the same precedence as ModifyAttr.
        /// </summary>
        void StartSetAttrByTeamTag(SetAttrByTeamTag e)
        {
            DynamicValue.ModifierD m = ((ref int v, ref float s) =>
            {
                DynamicModifyAttr(e, ref v, ref s);
            });
            if (e.attr != Attr.None)
            {
                character.attr.AddModifier(e, e.attr, m);
            }
            else if (!string.IsNullOrEmpty(e.evar))
            {
                DynamicValue modifier = mBlackboard[e.evar];
                modifier.AddModifier(e, m);
            }
        }

        /// <summary>
        /// Counts the player's heroes in Callout state and scales both outputs by that count. For
        /// example, value 10 with 3 such heroes gives 30. With no player, nothing changes.
        /// </summary>
        void DynamicModifyAttr(SetAttrByTeamTag e, ref int val, ref float scale)
        {
            BattlePlayer player = battlefield.player.GetPlayer(character);
            if (null != player)
            {
                int cnt = 0;
                for (int i = 0, n = player.heros.Count; i < n; i++)
                {
                    if (player.State(i) == BattlePlayer.HeroState.Callout)
                        ++cnt;
                }
                val = e.value * cnt;
                scale = e.scale * cnt;
            }
        }

        void EndSetAttrByTeamTag(SetAttrByTeamTag e)
        {
            if (e.attr != Attr.None)
            {
                character.attr.RemoveModifier(e, e.attr);
            }
            else if (!string.IsNullOrEmpty(e.evar))
            {
                DynamicValue modifier = mBlackboard[e.evar];
                modifier.RemoveModifier(e);
            }
        }

        void StartSetDamageByDistance(SetDamageByDistance e)
        {
            character.attr.AddModifier(e, Attr.IncreaseDamageRate, ((ref int v, ref float s) =>
            {
                DynamicModifyAttr(e, ref v, ref s);
            }));
        }

        /// <summary>
        /// Uses the gap between body edges: center distance minus both radii. Centers 5 apart with
        /// radii 0.5 and 1 give 3.5, and the first range containing that gap wins. With no
        /// processing target, val and scale stay unchanged.
        /// </summary>
        void DynamicModifyAttr(SetDamageByDistance e, ref int val, ref float scale)
        {
            TargetObject to = character.skill.processingTarget;
            if (null != to)
            {
                float dist = Vector3.Distance(position, to.position);
                dist -= (character.movement.bodyRadius + to.bodyRadius);

                for (int i = 0; i < e.groups.Count; i++)
                {
                    if (dist >= e.groups[i].rng.l && dist <= e.groups[i].rng.h)
                    {
                        val = e.groups[i].v;
                        scale = e.groups[i].scl;
                        break;
                    }
                }
            }
        }

        void EndSetDamageByDistance(SetDamageByDistance e)
        {
            character.attr.RemoveModifier(e, Attr.IncreaseDamageRate);
        }

        /// <summary>
        /// The damage modifier is added only when groups exist, but the trigger is subscribed
        /// either way. EndSetDamageByFlag undoes both.
        /// </summary>
        void StartSetDamageByFlag(SetDamageByFlag e)
        {
            if (e.groups.Count > 0)
            {
                character.attr.AddModifier(e, Attr.IncreaseDamageRate, ((ref int v, ref float s) =>
                {
                    DynamicModifyAttr(e, ref v, ref s);
                }));
            }

            e.trigger.Subscribe(character, (t) =>
            {
                ReplaceEffect(t, e);
            });
        }

        /// <summary>
        /// When the processing target carries the flag, only the first group's values are used.
        /// </summary>
        void DynamicModifyAttr(SetDamageByFlag e, ref int val, ref float scale)
        {
            TargetObject to = character.skill.processingTarget;
            if (null != to)
            {
                if (to.character.status.GetFlag(e.Flag))
                {
                    for (int i = 0; i < e.groups.Count; i++)
                    {
                        if (i == 0)
                        {
                            val = e.groups[i].v;
                            scale = e.groups[i].scl;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Skips targets that are null or lack the flag. Flagged targets receive every listed
        /// effect, with context captured from this character's target object.
        /// </summary>
        void ReplaceEffect(TargetObject target, SetDamageByFlag e)
        {
            if (null == target || !target.character.status.GetFlag(e.Flag))
                return;

            var effectId = e.effectId;
            for (int i = 0; i < effectId.Count; i++)
            {
                EffectBase ef = EffectBase.CreateEffect(effectId[i]);
                if (null != ef)
                {
                    ef.ctx.Capture(character.targetObject);
                    target.Accept(ef);
                }
            }
        }

        void EndSetDamageByFlag(SetDamageByFlag e)
        {
            character.attr.RemoveModifier(e, Attr.IncreaseDamageRate);
            e.trigger.Unsubscribe(character);
        }

        /// <summary>
        /// Sets the flag when the effect starts; the end callback clears it.
        /// </summary>
        void StartSetStatusFlag(SetStatusFlag e)
        {
            character.status.SetFlag(e.flag, true);
        }

        void EndSetStatusFlag(SetStatusFlag e)
        {
            character.status.SetFlag(e.flag, false);
        }

        /// <summary>
        /// Reads the local player's camp to choose the fade alpha. The shadow stays on only while
        /// alpha is nonzero.
        /// </summary>
        void StartStealth(Stealth e)
        {
            int camp = BattlefieldManager.Instance.player.mine.camp;
            float alpha = character.targetObject.RelationWith(camp, 4) ? 0.0f : e.alpha; // ally is always visible
            character.HiddenEffect.Fade(alpha, 0.0f);
            character.status.SetFlag(CharacterStatus.Flag.Stealth, true);
            character.enableShadow = (0.0f != alpha);
        }

        /// <summary>
        /// Fades back in, restores the shadow and clears the stealth flag.
        /// </summary>
        void EndStealth(Stealth e)
        {
            character.HiddenEffect.FadeIn(0f);
            character.enableShadow = true;
            character.status.SetFlag(CharacterStatus.Flag.Stealth, false);
        }

        /// <summary>
        /// The knockback applies only when the effect factor is at least the character's strike
        /// factor, and it moves along the normalized context direction.
        /// </summary>
        void StartStrikeBack(StrikeBack e)
        {
            if (e.factor >= character.status.strikeFactor)
            {
                Vector3 dir = e.ctx.direction.normalized;
                character.movement.strike.Strike(e.distance, dir);
            }
        }

        /// <summary>
        /// Needs the same factor check and no StrikeIntoAir invincibility flag. Orient pushes
        /// opposite the context direction. Other types push along the reference forward, flipped by
        /// the sign of its dot with the direction: a dot of 0.4 gives −forward. Without an xform,
        /// the direction stays zero.
        /// </summary>
        void StartStrikeIntoAir(StrikeIntoAir e)
        {
            if (e.factor >= character.status.strikeFactor && !character.status.GetFlag(CharacterStatus.Flag.StrikeIntoAirInvincible))
            {
                Vector3 dir = Vector3.zero;
                if (e.type == StrikeIntoAir.Type.Orient)
                    dir = (-e.ctx.direction).normalized;
                else if (null != e.ctx.xform)
                {
                    Vector3 nrm = null != e.ctx.targetObject ? e.ctx.targetObject.forward : e.ctx.xform.forward;
                    float val = Vector3.Dot(nrm, e.ctx.direction);
                    dir = -Mathf.Sign(val) * nrm; // go to left or right
                }

                Parameter param = Parameter.Alloc();
                param.Add(ParameterName.strikeDirection, dir)
                     .Add(ParameterName.strikeDistance, e.distance);
                character.action.React(MotionType.StrikeIntoAir, param);
            }
        }

        /// <summary>
        /// Adds aggro toward the effect's source target object.
        /// </summary>
        void StartTaunt(Taunt e)
        {
            character.aggro.Add(e.ctx.targetObject, e.value, true);
        }

        /// <summary>
        /// Levels are read before the skills are built. asstLevel is −1 when the config has no
        /// assist skill. Active skills, and with them the type cache, come before passive effects.
        /// </summary>
        public override void CStart()
        {
            comboLevel = ccfg.comboLevel;
            chargeLevel = ccfg.chargeLevel;
            asstLevel = null != ccfg.asstSkill ? ccfg.asstSkill.level : -1;
            InitActiveSkills();
            InitPassiveSkills();
        }

        /// <summary>
        /// Resets per-spawn state; clearing the type cache lets the next CStart add its entries
        /// again.
        /// </summary>
        public override void COnDespawned()
        {
            processingTarget = null;
            processingSkill = null;
            chargeTimer.Clear();
            comboTimestamp = 0f;
            mCastable.Clear();
            mQueryCache.Clear();
            mBlackboard.Clear();
        }

        /// <summary>
        /// Handlers are registered only when a character is attached at Awake.
        /// </summary>
        public override void Awake()
        {
            if (null != character)
                RegisterHandlers();
        }
    }
}
