/*
 * Deals contact damage. A hostile TargetObject entering contactCollider is hit at once with every
 * skill effect and then tracked with its own timer, which CFixedUpdate counts down to hit it again
 * every damageInterval. Awake wires the collider proxy callbacks, and Initialize has to find
 * combatBase before any contact because every hit reads its attributes. Leaving the trigger or
 * disabling the collider stops the tracking.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using DorneLix.Adam.SkillEffect;

namespace DorneLix.Adam.SceneWidgets {

[AddComponentMenu("Scene Widgets/SW MeleeHit")]
/// <summary>
/// 用于近距离攻击,会持续照成伤害
/// </summary>
public class MeleeHit : Widget {
	public TriggerMessageProxy contactCollider;
	/// <summary>
	/// A negative value means no repeats, so only the entry hit lands.
	/// </summary>
	public float damageInterval = -1f;
	public List<int> skillEffects = new List<int>();
	public proto.BattleCamp camp = proto.BattleCamp.Unknown;

	private class Target {
		public float timer;
		public TargetObject targetObject;

		public Target(float timer, TargetObject targetObject) {
			this.timer = timer;
			this.targetObject = targetObject;
		}
	}

	/// <summary>
	/// One entry per target; Contains keeps a target from being added twice.
	/// </summary>
	private List<Target> m_targets = new List<Target>();

	private float nextDamageTime {
		get { return (damageInterval < 0f) ? float.MaxValue : damageInterval;}
	}

	public CombatBase combatBase { get; private set; }

	void Awake() {
		if (null != contactCollider) {
			contactCollider.onTriggerEnter += OnContactEnter;
			contactCollider.onTriggerExit += OnContactExit;
			contactCollider.onDisable += OnColliderDisable;
		}
	}

	public override void CFixedUpdate() {
		// 处理持续伤害.
		for (int i = 0; i < m_targets.Count; ) {
			// The index advances only when nothing was removed, so a removal does not skip the
			// next entry.
			Target tgt = m_targets[i];
			// Targets that are no longer valid are dropped before their timer is checked.
			if (false == tgt.targetObject.valid) {
				m_targets.RemoveAt(i);
			} else {
				if ((tgt.timer -= TUpdater.deltaTime) <= 0f) {
					// The timer restarts from ProcessTarget: nextDamageTime after an accepted hit,
					// otherwise float.MaxValue, which waits until the target enters again.
					tgt.timer = ProcessTarget(tgt.targetObject);
				}
				++i;
			}
		}
	}

	private bool Contains(TargetObject targetObject) {
		for (int i = 0; i < m_targets.Count; ++i) {
			if (m_targets[i].targetObject == targetObject) {
				return true;
			}
		}
		return false;
	}

	private void OnContactEnter(Collider other, TriggerMessageProxy self) {
		TargetObject to = other.GetComponent<TargetObject>();
		// Objects without a TargetObject, inactive objects and objects not hostile to camp are
		// ignored.
		if (null == to || !other.gameObject.activeInHierarchy) {
			return ;
		}
		if (!to.RelationWith((int)camp, Relation.Hostile)) {
			return;
		}
		if (!Contains(to)) {
			// The entry hit happens right here, and its result sets the first timer. For example,
			// with damageInterval 0.5, an accepted hit repeats once 0.5 of deltaTime has been
			// counted down.
			m_targets.Add(new Target(ProcessTarget(to), to));
		}
	}

	private void OnContactExit(Collider other, TriggerMessageProxy self) {
		TargetObject to = other.GetComponent<TargetObject>();
		if (null != to) {
			for (int i = 0; i < m_targets.Count; ++i) {
				if (m_targets[i].targetObject == to) {
					// Only the first matching entry is removed, which is enough because Contains
					// allows only one.
					m_targets.RemoveAt(i);
					break;
				}
			}
		}
	}

	private void OnColliderDisable() {
		// All tracked targets are forgotten, so each one gets a fresh entry hit after the collider
		// comes back.
		m_targets.Clear();
	}

	private float ProcessTarget(TargetObject targetObject) {
		// The direction runs from the collider to the target and is passed to every effect.
		Vector3 hitDir = targetObject.position - contactCollider.transform.position;
		bool accepeted = false;
		for (int i = 0; i < skillEffects.Count; ++i) {
			// A new effect instance is created for each id on every hit.
			EffectBase effect = EffectBase.CreateEffect(skillEffects[i]);
			if (null != effect) {
				effect.ctx.Capture(rig.syncObject, (int)camp, combatBase.attr, hitDir);
				accepeted |= targetObject.Accept(effect);
			}
		}

		// 如果没有损失HP, 不再进行持续损失. 需要再次进入攻击范围才会造成持续伤害.
		return accepeted ? nextDamageTime : float.MaxValue;
	}

	public override void Initialize() {
		base.Initialize();
		combatBase = rig.FindWidget<CombatBase>();
	}

	protected override void DeserializeGlobal(IExtensible mh) {
		telrelor.WidgetMeleeHit wmh = (telrelor.WidgetMeleeHit)mh;
		damageInterval = wmh.damage_interval;
		// The configured effect list is replaced, not appended to.
		skillEffects.Clear();
		skillEffects.AddRange(wmh.skill_effects);
	}
}
}
