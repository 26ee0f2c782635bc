namespace DorneLix.Adam
{
	using UnityEngine;
	using SkillEffect;

	/// <summary>
	/// Takes the Damage effects a character accepts. The hit is worked out by the damage
	/// calculator from the attacker's attributes (the effect's context) and the victim's; a counter
	/// stance parries it whole, a block takes it on its budget (the victim's Defence when the block
	/// began) and lets only what goes past the budget through, and a shield (AbsorbDamage) soaks up
	/// what it can. What is left comes off the victim's HP; the victim hears OnBeHit (damage,
	/// critical, killed) and the attacker's skill its hit events, and the damage is the attacker's
	/// LastDamageCast, which Leech heals by.
	/// </summary>
	[RequireComponent(typeof(AODmgCalc))]
	public class DamageSystem : CharacterComponent
	{
		public float backstabAngle = 60f;

		/// <summary>
		/// What the shield has left to absorb.
		/// </summary>
		public int absorbTotalDamage;

		/// <summary>
		/// What the current block can stop, and what it has stopped so far.
		/// </summary>
		public float blockTotalDamage;
		public float damageBlocked;

		/// <summary>
		/// Set while a Counter effect waits for a hit; the hit that finds it set is parried and
		/// clears it, which ends the effect and casts the counter skill.
		/// </summary>
		public bool counter;

		private AODmgCalc mCalc;

		public override void Awake()
		{
			if (null != character)
				character.targetObject.Handler<Damage>().Setup(StartDamage);
		}

		public override void CAwake()
		{
			mCalc = GetComponent<AODmgCalc>();
			mCalc.Init(backstabAngle);
		}

		public override void COnDespawned()
		{
			absorbTotalDamage = 0;
			blockTotalDamage = 0f;
			damageBlocked = 0f;
			counter = false;
		}

		void StartDamage(Damage e)
		{
			if (!character.status.alive)
				return;

			Character attacker = e.ctx.character;
			if (counter)
			{
				counter = false;
				character.indicator.Block(attacker);
				return;
			}

			mCalc.CalculateDamage(e, character.targetObject);
			int damage = (int)mCalc.totalDamage;

			if (character.status.GetFlag(CharacterStatus.Flag.Blocking))
			{
				float before = damageBlocked;
				damageBlocked += damage;
				damage = Mathf.Max(0, (int)(damageBlocked - Mathf.Max(before, blockTotalDamage)));
				if (damage == 0)
					character.indicator.Block(attacker);
			}

			if (damage > 0 && absorbTotalDamage > 0)
			{
				int absorbed = Mathf.Min(absorbTotalDamage, damage);
				absorbTotalDamage -= absorbed;
				damage -= absorbed;
				character.indicator.Absorb(attacker);
			}

			if (damage <= 0)
				return;

			// Damage over time (a lasting effect) does not stagger.
			character.status.Damage(e.ctx.targetObject, damage, e.instant, e.ctx.direction);
			mCalc.AddDamageText(character.targetObject.camp, e.ctx.direction, e.lingerTime, character.indicator.floatingText,
				!e.ctx.CompareTag(Tags.monster), attacker);

			bool critical = mCalc.crt > 0f;
			character.events.Fire(CharacterEvents.Event.OnBeHit, e.ctx.targetObject, damage, critical ? 1 : 0, character.status.alive ? 0 : 1);
			if (critical)
				character.events.Fire(CharacterEvents.Event.OnBeCriticalHit, e.ctx.targetObject, damage);

			if (null != attacker)
			{
				attacker.attr.SetBaseAttr(Attr.LastDamageCast, damage);
				if (critical)
					attacker.events.Fire(CharacterEvents.Event.OnCriticalHit, character.targetObject, damage);
			}
			if (null != e.ctx.skill)
				e.ctx.skill.FireOnHitEvent(character.targetObject, damage);
		}
	}
}
