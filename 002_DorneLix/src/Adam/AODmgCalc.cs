/*
 * Computes the damage this object takes from one SkillEffect.Damage, with e.ctx as the attacker
 * and attr and status read as the victim's. CalculateDamage rolls a critical, builds physical
 * damage from an attack/defence curve times skill, backstab, chart and rate factors, and adds a
 * separate elemental part. It leaves crt, bs, bns, dmg, edmg and eleType in properties that
 * AddDamageText reads to pick text flags, so AddDamageText must follow CalculateDamage.
 */
namespace DorneLix.Adam
{
	using UnityEngine;
	using table;
	using proto;
	using DorneLix.UI;
	using FloatingText = DorneLix.UI.FloatingText;

	public class AODmgCalc : AdamObject
	{
		/// <summary>
		/// Angle in degrees for backstab checks; the default of 0 from Init disables backstab,
		/// since Vector3.Angle never returns below 0.
		/// </summary>
		float mBackstabAngle;

		Camera mUiCamera;

		public ElementType eleType { get; private set; }

		public float bs { get; private set; }
		public float crt { get; private set; }
		public float bns { get; private set; }

		public float dmg { get; set; }
		public float edmg { get; set; }
		public float totalDamage { get { return dmg + edmg; } }

		public void Init( float backstabAngle = 0f)
		{
			mBackstabAngle = backstabAngle;
		}

		void OnDespawned()
		{
			eleType = ElementType.NORMAL;

			bs = 0;
			crt = 0;
			bns = 0;
			
			dmg = 0;
			edmg = 0;
			mBackstabAngle = 0;
			mUiCamera = null;
		}

		/// <summary>
		/// After the base, applies the victim's DecreaseDamageRate unless ignoreDec is set, then
		/// the skill revise rate, attacker stage inflict rate, victim stage accept rate and victim
		/// wound rate as multipliers.
		/// </summary>
		float PhysicalDamage(SkillEffect.Damage e, float crt)
		{
			float dmg = DamageBeforeDecreaseRevise(e, crt);
			
			if (false == e.ignoreDec)
			{
				dmg *= 1f - attr.GetFloatAttr(Attr.DecreaseDamageRate);
			}
			
			dmg *= e.skillDamageReviseRate;
			dmg *= e.ctx.GetFloatAttr(Attr.StageInflictDamageRate);
			dmg *= attr.GetFloatAttr(Attr.StageAcceptDamageRate);
			
			dmg *= attr.GetFloatAttr(Attr.WoundReviseRate);
			
			return dmg;
		}

		/// <summary>
		/// Curve 0.5·atk²/(atk+3·def) with both clamped to at least 0; atk 100, def 20 gives
		/// 5000/160 = 31.25. The guard returns 0 only when both are 0.
		/// </summary>
		float BaseDamage(SkillEffect.Damage e)
		{
			float factor = 0.5f;
			float constant = 3f;
			
			float atk = Mathf.Clamp(e.ctx.GetFloatAttr(Attr.Attack), 0, float.MaxValue);
			float def = Mathf.Clamp(attr.GetFloatAttr(Attr.Defence), 0, float.MaxValue);
			
			if (atk + constant * def <= 0f)
			{
				return 0f;
			}
			return factor * atk * atk / (atk + constant * def);
		}

		/// <summary>
		/// A nonzero e.percentage returns a fraction of the victim's max Health (calcByLeftHp 0) or
		/// current hp, skipping every factor and leaving bs and bns unchanged. Otherwise the result
		/// is base × damageMultiplier × skill damageFactor × (crt + bs + IncreaseDamageRate) ×
		/// (element factor + class factor); a monster attacker gets 1 + 1 = 2 for the last term.
		/// </summary>
		float DamageBeforeDecreaseRevise(SkillEffect.Damage e, float crt)
		{
			if (false == Mathf.Approximately(e.percentage, 0f))
			{
				int hp = e.calcByLeftHp == 0 ? attr.GetAttr(Attr.Health) : status.hp;
				return hp * e.percentage;
			}
			
			float baseDamage = BaseDamage(e);
			
			bs = BackstackRevise(e);
			
			float erv = ElementBonusRevise(e);
			float crv = ClassBonusRevise(e);
			bns = erv + crv;
			
			float pr = PercentageRevise(e);

			// 技能附加属性：结果为 (BC+BS+PR)
			float addition = crt + bs + pr;

			// 技能对伤害的加成
			float factor = 1f;
			if (null != e.ctx.skill)
			{
				factor = e.ctx.skill.damageFactor;
			}
			
			return baseDamage * e.damageMultiplier * factor * addition * bns;
		}

		float CriticalRate(SkillEffect.Damage e)
		{
			float attackerCrt = e.ctx.GetFloatAttr(Attr.BasicCrt);
			float victimTou = attr.GetFloatAttr(Attr.BasicTou);
			
			float revise = e.ctx.GetFloatAttr(Attr.CriticalReviseRate);
			
			float rate = attackerCrt - victimTou + revise;
			return Mathf.Clamp(rate, 0, float.MaxValue);
		}
		
		/// <summary>
		/// Linear in level: level 1 gives 48300, level 3 gives 4900·2 + 48300 = 58100.
		/// </summary>
		float CriticalLevelFactor(int level)
		{
			float coefficientK = 4900f;
			float critialFactorC = 48300f;
			return coefficientK * (level - 1) + critialFactorC;
		}

		/// <summary>
		/// Rolls only when criticalGate is set; a hit returns the attacker's CriticalFactor, which
		/// adds into the additive term and multiplies elemental damage by (1 + crt).
		/// </summary>
		float CriticalRevise(SkillEffect.Damage e)
		{
			if (e.criticalGate)
			{
				float rate = CriticalRate(e);
				if (SRand.value < rate)
				{
					return e.ctx.GetFloatAttr(Attr.CriticalFactor);
				}
			}
			return 0f;
		}

		/// <summary>
		/// Requires backstabGate and an attacker tagged player, asst or otherPlayer whose facing
		/// lies within mBackstabAngle of the victim's forward, so both face roughly the same way.
		/// </summary>
		float BackstackRevise(SkillEffect.Damage e)
		{
			if (e.backstabGate)
			{
				if (e.ctx.CompareTag(Tags.player) || e.ctx.CompareTag(Tags.asst) || e.ctx.CompareTag(Tags.otherPlayer))
				{
					float angle = Vector3.Angle(e.ctx.direction, cachedTransform.forward);
					if (angle < mBackstabAngle)
					{
						return e.ctx.GetFloatAttr(Attr.BackstabFactor);
					}
				}
			}
			return 0f;
		}

		float PercentageRevise(SkillEffect.Damage e)
		{
			return e.ctx.RealtimeFloatAttr(Attr.IncreaseDamageRate);
		}

		/// <summary>
		/// Row key is battleType·5 plus the attacker's element, so battle type 2 and element 3 give
		/// row 13; the column is the victim's element. Monster attackers and missing rows give 1.
		/// </summary>
		float ElementBonusRevise(SkillEffect.Damage e)
		{
			if( e.ctx.CompareTag( Tags.monster ) )
			{
				return 1f;
			}
			
			int battleType = ((int)BattlefieldManager.Instance.battleType) * 5;
			ElementVsChartRecord r = TableManager.Instance.element_vs_chart_.GetRecord(battleType + e.ctx.elementType);
			float factor = 1f;
			if (null != r)
			{
				factor = r.ele[(int)attr.elementType];
			}
			return factor;
		}

		/// <summary>
		/// Row is the attacker's class and column the victim's, scaled by the victim's ClassBonus
		/// attribute for the attacker's class; monster attackers and missing rows give 1.
		/// </summary>
		float ClassBonusRevise(SkillEffect.Damage e)
		{
			if (e.ctx.CompareTag(Tags.monster))
			{
				return 1f;
			}
			
			int klass = e.ctx.klass;
			ClassVsChartRecord r = TableManager.Instance.class_vs_chart_.GetRecord(klass);
			float factor = 1f;
			if (null != r)
			{
				factor = r.klass[(int)attr.klass] * attr.GetFloatAttr(AOAttr.ClassBonus(klass));
			}
			return factor;
		}

		/// <summary>
		/// When the effect's element is the attacker's own or AUTO, the attacker's elemental attack
		/// feeds in and the output flag becomes that element; otherwise only flat eleDamage counts.
		/// The sum is chart-scaled, cut by the victim's DecreaseElementDamageRate, multiplied by (1
		/// + crt) and topped up by the attacker's AttackToElementDamage.
		/// </summary>
		float ElementDamage(SkillEffect.Damage e, float crt, out ElementType eleFlag)
		{
			eleFlag = e.eleFlag;
			
			float basePhysicalAttackPower = 0;
			if ((int)e.eleFlag == e.ctx.elementType || e.eleFlag == ElementType.AUTO)
			{
				eleFlag = (ElementType)e.ctx.elementType;
				basePhysicalAttackPower = ElementBaseDamage(e);
			}
			
			ElementVsChartRecord record = TableManager.Instance.element_vs_chart_.GetRecord(e.ctx.elementType);
			float factor = record.ele[(int)attr.elementType];
			float blockFactor = e.ctx.RealtimeFloatAttr(Attr.IncreaseElementDamageRate);
			
			float edmg = (basePhysicalAttackPower * e.eleFactor * blockFactor + e.eleDamage) * factor;
			
			float r = 1f - attr.GetFloatAttr(Attr.DecreaseElementDamageRate);
			int am = e.ctx.GetAttr(Attr.AttackToElementDamage);
			
			float totalEleDamage = edmg * r * (1f + crt) + (float)am;
			
			return totalEleDamage;
		}
		
		float ElementBaseDamage(SkillEffect.Damage e)
		{
			float physicalFactor = 1f;
			Attr eleAtk = AOAttr.EleAtk(e.ctx.elementType);
			return (float)(physicalFactor * e.ctx.GetAttr(eleAtk));
		}

		public void CalculateDamage(SkillEffect.Damage e, TargetObject target)
		{
			crt = CriticalRevise(e); // 暴击加成
			dmg = PhysicalDamage(e, crt);
			
			// 计算元素伤害
			ElementType eleType;
			edmg = ElementDamage(e, crt, out eleType);
			this.eleType = eleType;
			
			// If both parts are under 1, physical becomes 1; dmg 0.3 with edmg 5 stays 0.3 and
			// shows as 0 after truncation.
			if( dmg < 1f && edmg < 1f )
			{
				dmg = 1f;
			}
			
			if( edmg < 1f && edmg > 0f )
			{
				edmg = 1f;
			}
		}

		public void AddDamageText(int camp, Vector3 direction, float lingerTime, FloatingText floatingText, bool exaggerate = false ,Character causeCharacter = null)
		{
			// 伤害文字颜色
			FloatingText.Flag flags = (lingerTime > 0f ? FloatingText.Flag.Periodic : FloatingText.Flag.Normal);
			bool toPlayer = Relation.Is(camp, BattlefieldManager.Instance.player.mine.camp, Relation.Friendly);
			if (flags == FloatingText.Flag.Debuff)
			{
				// do nothing
			}
			else
			{
				// 与玩家有关
				if (toPlayer)
				{
					flags |= FloatingText.Flag.ToPlayer;
				}
				else
				{
					flags |= FloatingText.Flag.ToEnemy;
				}
				
				// 强化，压制(对玩家造成伤害的效果无法表现出来)
				if ((flags & FloatingText.Flag.ToPlayer) == 0)
				{
					// bns above, equal to or below 1 marks the hit as bonus, normal or suppressed,
					// only for damage not aimed at the player's side.
					if (bns == 1f)
					{
						flags |= FloatingText.Flag.Normal;
					}
					else if (bns > 1f)
					{
						flags |= FloatingText.Flag.Bonus;
					}
					else
					{
						flags |= FloatingText.Flag.Suppressed;
					}
				}
			}
			
			// 伤害文字类型
			FloatingText.TextFlag tf = FloatingText.TextFlag.None;
			if (bs > 0) // 背击对任何人视为伤害文字
			{
				tf |= FloatingText.TextFlag.Backstab;
			}
			if (crt > 0)
			{
				if ((flags & FloatingText.Flag.ToPlayer) != 0) // 对玩家造成伤害为痛击
				{
					tf |= FloatingText.TextFlag.CriticalToPlayer;
				}
				else
				{
					tf |= FloatingText.TextFlag.Critical;
				}
			}
			
			// 元素类别
			FloatingText.Flag eleFlag = FloatingText.Flag.None;
			if (eleType != ElementType.NORMAL && edmg > 0f)
			{
				// One bit per element index moved into the element section of the flag, so element
				// 2 sets bit 2 + eleFlagShift.
				int bit = (1 << ((int)(eleType))) << FloatingText.eleFlagShift;
				eleFlag = (FloatingText.Flag)bit;
			}
			
			Vector2 attackDir = direction == Vector3.zero || lingerTime != 0f ? Vector2.zero : FindAttackDirection(direction);
			if (null != floatingText)
			{
				// This equals dmg; both shown numbers are truncated to int, and exaggerate scales
				// only the display.
				float showDmg = totalDamage - edmg;
				float showEdmg = edmg;
				if (exaggerate)
				{
					showDmg *= floatingText.exaggerateRate;
					showEdmg *= floatingText.exaggerateRate;
				}
				floatingText.Add(flags, (int)showDmg, eleFlag, (int)showEdmg, tf, causeCharacter, attackDir, null);
			}
		}

		private Vector2 FindAttackDirection(Vector3 direction)
		{
			// Projects the victim and a point one direction-step back toward the source into UI
			// space, giving the hit's on-screen travel direction.
			return (UIPosition(cachedTransform.position) - UIPosition(cachedTransform.position - direction)).normalized;
		}

		private Vector2 UIPosition(Vector3 pos)
		{
			// Cached until OnDespawned nulls it; without a main or UI camera every position is
			// zero, so the direction normalizes to zero.
			if (null == mUiCamera)
			{
				mUiCamera = NGUITools.FindCameraForLayer(Layers.NGUI);
			}
			if (null == Camera.main || null == mUiCamera)
			{
				return Vector2.zero;
			}
			pos = Camera.main.WorldToViewportPoint(pos);
			pos = mUiCamera.ViewportToWorldPoint(pos);
			return new Vector2(pos.x, pos.y);
		}
    }
}
