/*
 * Holds a character's attribute sheet: an obscured base value and an obscured fixed-point scale
 * per Attr, plus a DynamicValue per Attr that combines them with modifiers keyed by owner object.
 * GetAttr and GetFloatAttr pass the current base and scale into that attribute's DynamicValue.
 * Modifier changes sample the value before and after, then pass the new value and the delta to any
 * watcher registered for that Attr; SetBaseAttr and SetBaseScale do not notify. OnSpawned loads
 * defaults, Init writes the caller's data over them, and OnDespawned empties values, modifiers and
 * watchers so the pooled object can be reused.
 */
namespace DorneLix.Adam
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	using ContextMenu = UnityEngine.ContextMenu;

	public class AOAttr : AdamObject
	{
		public delegate void OnAttrChangedD(Attr key, int current, int changedValue);
		/// <summary>
		/// One multicast slot per Attr, indexed by the enum's integer value; AddAttrWatcher
		/// combines into it and OnDespawned nulls every slot.
		/// </summary>
		public OnAttrChangedD[] onAttrChanged = new OnAttrChangedD[AttrCount];

		/// <summary>
		/// Every array here is sized by this count, so Attr values must run from 0 to AttrCount-1
		/// without gaps.
		/// </summary>
		public static int AttrCount = Enum.GetValues(typeof(Attr)).Length;

		public const int DamageFactorCount = 5;
		public const int SpeedFactorCount = 5;
		public const int ElementCount = 5;
		public const int DebuffCount = 10;
		public const int ClassCount = 7;
		/// <summary>
		/// Scales are stored as integers multiplied by this value: a scale of 0.2 is kept as 2000
		/// and read back as 2000 / 10000 = 0.2.
		/// </summary>
		public const int ScalePrecise = 10000;

		private ObscuredArray mBase = new ObscuredArray(AttrCount);
		private ObscuredArray mBaseScale = new ObscuredArray(AttrCount);
		private DynamicValue[] mAttrs = new DynamicValue[AttrCount];

		public static Attr ToAttr(string s)
		{
			return DorneLix.Util.EnumCvt<Attr>.Get(s);
		}

		/// <summary>
		/// Takes alternating Attr and int arguments, e.g. Build(Attr.Health, 100, Attr.Attack, 5)
		/// sets those two slots and leaves the rest 0; a trailing unpaired argument is skipped by
		/// the Length-1 bound.
		/// </summary>
		public static int[] Build(params object[] attrs)
		{
			int[] arr = new int[AttrCount];
			for (int i = 0; i < attrs.Length-1; i += 2)
			{
				arr[(int)attrs[i+0]] = (int)attrs[i+1];
			}
			return arr;
		}

		/// <summary>
		/// Maps a zero-based index onto the contiguous block of Attr values starting at
		/// FIRST_DEBUFF; an out-of-range index is logged and treated as 0. EleAtk, EleDef and
		/// ClassBonus follow the same pattern from their own first member.
		/// </summary>
		public static Attr DebuffType(int i)
		{
			if (i < 0 || i >= DebuffCount)
			{
				Debug.LogError(string.Format(
					"invalid index({0}) to DebuffType, may be you forget to modify AOAttr.DebuffCount definition while add new debuff type"
					, i));
				i = 0;
			}
			return (Attr)((int)Attr.FIRST_DEBUFF + i);
		}

		public static Attr EleAtk(int i)
		{
			if (i < 0 || i >= ElementCount)
			{
				Debug.LogError(string.Format(
					"invalid index({0}) to EleAtk, may be you forget to modify AOAttr.ElementCount definition while add new element type"
					, i));
				i = 0;
			}
			return (Attr)((int)Attr.FireAtk + i);
		}

		public static Attr EleDef(int i)
		{
			if (i < 0 || i >= ElementCount)
			{
				Debug.LogError(string.Format(
					"invalid index({0}) to EleDef, may be you forget to modify AOAttr.ElementCount definition while add new element type"
					, i));
				i = 0;
			}
			return (Attr)((int)Attr.FireDef + i);
		}

		public static Attr ClassBonus(int i)
		{
			if (i < 0 || i >= ClassCount)
			{
				Debug.LogError(string.Format(
					"invalid index({0}) to ClassBonus, may be you forget to modify AOAttr.ClassCount definition while add new hero class"
					, i));
				i = 0;
			}
			return (Attr)((int)Attr.WarriorBonus + i);
		}

		/// <summary>
		/// Every scale is first reset to 1.0, then selected attributes get a base of 1 or 0 and
		/// some a different scale, e.g. BlockRate ends with base 1 and scale 0.6. Attributes not
		/// listed keep whatever mBase already holds.
		/// </summary>
		private void InitExtendAttrDefault()
		{
			for (int i = 0; i < mBaseScale.length; ++i)
			{
				mBaseScale[i] = ScalePrecise;
			}

			SetBaseAttr(Attr.BasicCrt, 1);
			SetBaseScale(Attr.BasicCrt, 0f);

			SetBaseAttr(Attr.BasicTou, 1);
			SetBaseScale(Attr.BasicTou, 0f);
			
			SetBaseAttr(Attr.CriticalFactor, 1);
			SetBaseAttr(Attr.BackstabFactor, 1);
			SetBaseScale(Attr.BackstabFactor, 0.2f);
			
			// damage factor
			SetBaseAttr(Attr.ComboAttackDamageFactor, 1);
			SetBaseAttr(Attr.ChargeAttackDamageFactor, 1);
			SetBaseAttr(Attr.InstantSkillDamageFactor, 1);
			SetBaseAttr(Attr.SwipeSkillDamageFactor, 1);
			SetBaseAttr(Attr.QTEDamageFactor, 1);
			
			// attack speed
			SetBaseAttr(Attr.ComboAttackSpeedFactor, 1);
			SetBaseAttr(Attr.ChargeAttackSpeedFactor, 1);
			SetBaseAttr(Attr.InstantSkillSpeedFactor, 1);
			SetBaseAttr(Attr.SwipeSkillSpeedFactor, 1);
			SetBaseAttr(Attr.QTESpeedFactor, 1);
			
			SetBaseAttr(Attr.CriticalReviseRate, 1);
			SetBaseScale(Attr.CriticalReviseRate, 0f);
			
			SetBaseAttr(Attr.MoveSpeedRate, 1);
			
			SetBaseAttr(Attr.IncreaseDamageRate, 1);
			SetBaseAttr(Attr.DecreaseDamageRate, 1);
			SetBaseAttr(Attr.IncreaseElementDamageRate, 1);
			SetBaseAttr(Attr.DecreaseElementDamageRate, 0);
			SetBaseAttr(Attr.AttackToElementDamage, 0);
			SetBaseScale(Attr.DecreaseDamageRate, 0f);
			
			SetBaseAttr(Attr.HealthRegen, 1);
			
			SetBaseAttr(Attr.BlockRate, 1);
			SetBaseScale(Attr.BlockRate, 0.6f);

			SetBaseAttr(Attr.StageInflictDamageRate, 1);
			SetBaseAttr(Attr.StageAcceptDamageRate, 1);

			SetBaseAttr(Attr.WoundReviseRate, 1);
			SetBaseAttr(Attr.HealReviseRate, 1);

			SetBaseAttr(Attr.GainSPScale, 1);
			SetBaseScale(Attr.GainSPScale, 1);
			
			SetBaseAttr(Attr.AggroScale, 1);
			SetBaseScale(Attr.AggroScale, 1);
			
			for (int i = 0; i < ElementCount; ++i)
			{
				SetBaseAttr(EleAtk(i), 0);
				SetBaseAttr(EleDef(i), 1);
				SetBaseScale(EleDef(i), 0);
			}
			
			for (int i = 0; i < ClassCount; ++i)
			{
				SetBaseAttr(ClassBonus(i), 1);
			}
		}

		protected override void AOAwake()
		{
			for (int i = 0; i < mAttrs.Length; ++i)
			{
				mAttrs[i] = new DynamicValue();
			}
		}

		void Update()
		{
			mBase.Update();
			mBaseScale.Update();
		}

		void OnSpawned()
		{
			InitExtendAttrDefault();
		}

		/// <summary>
		/// Base values are cleared, but scales return to 1.0 rather than to the per-attribute
		/// defaults, which only the next OnSpawned restores.
		/// </summary>
		void OnDespawned()
		{
			for (int i = 0; i < mAttrs.Length; ++i)
			{
				mAttrs[i].Clear();
			}
			Array.Clear(onAttrChanged, 0, onAttrChanged.Length);
			mBase.Clear();
			for (int i = 0; i < mBaseScale.length; ++i)
			{
				mBaseScale[i] = ScalePrecise;
			}
		}

		/// <summary>
		/// Editor menu action: raises base Health to int.MaxValue / 100 and reports the new value
		/// and delta to Health watchers, so a watching AOStatus grows current HP by the difference.
		/// </summary>
		[ContextMenu("Boost HP")]
		private void BoostHP()
		{
			Attr k = Attr.Health;
			int last = GetAttr(k);
			SetBaseAttr(k, int.MaxValue / 100);
			int current = GetAttr(k);
			if (onAttrChanged[(int)k] != null)
			{
				onAttrChanged[(int)k](k, current, current - last);
			}
		}

		public ObscuredArray raw
		{
			get { return mBase; }
		}

		public ObscuredArray rawScale
		{
			get { return mBaseScale; }
		}

		public int level { get; private set; }
		public table.HeroClass klass { get; private set; }
		public proto.ElementType elementType { get; private set; }

		/// <summary>
		/// baseAttr must hold at least AttrCount entries; zero entries are skipped, so they keep
		/// the defaults instead of overwriting them with 0. baseScale may be null and uses the same
		/// float convention as SetBaseScale.
		/// </summary>
		public void Init(int[] baseAttr, Dictionary<Attr, float> baseScale, int level, table.HeroClass klass, proto.ElementType elementType)
		{
			for (int i = 0; i < AttrCount; ++i)
			{
				if (baseAttr[i] != 0)
				{
					mBase[i] = baseAttr[i];
				}
			}

			if (baseScale != null)
			{
				var e = baseScale.GetEnumerator();
				while (e.MoveNext())
				{
					SetBaseScale(e.Current.Key, e.Current.Value);
				}
			}
			this.level = level;
			this.klass = klass;
			this.elementType = elementType;
		}

		/// <summary>
		/// The combination of base, scale and modifiers is done by DynamicValue; this supplies the
		/// current base and the scale as a float.
		/// </summary>
		public int GetAttr(Attr attr)
		{
			return mAttrs[(int)attr].Value(GetBaseAttr(attr), GetBaseScale(attr));
		}

		public float GetFloatAttr(Attr attr)
		{
			return mAttrs[(int)attr].FloatValue(GetBaseAttr(attr), GetBaseScale(attr));
		}

		public int GetBaseAttr(Attr attr)
		{
			return mBase[(int)attr];
		}

		public void SetBaseAttr(Attr attr, int value)
		{
			mBase[(int)attr] = value;
		}

		/// <returns>范围[0-1], 对应0%-100%</returns>
		public float GetBaseScale(Attr attr)
		{
			return (float)mBaseScale[(int)attr] / ScalePrecise;
		}

		public void SetBaseScale(Attr attr, float value)
		{
			// Truncates toward zero, so 0.33333 is stored as 3333 and finer precision is lost.
			mBaseScale[(int)attr] = (int)(value * ScalePrecise);
		}

		/// <summary>
		/// attrs must have at least AttrCount elements; slot i receives the float value of Attr i.
		/// </summary>
		public void Capture(float[] attrs)
		{
			for (int i = 0; i < AttrCount; ++i)
			{
				attrs[i] = GetFloatAttr((Attr)i);
			}
		}

		/// <summary>
		/// Base and scale are read once so the before/after delta reflects only this modifier;
		/// watchers are called even when the delta is 0. The delegate overload and RemoveModifier
		/// follow the same sequence.
		/// </summary>
		public void AddModifier(object obj, Attr attr, int val, float scale)
		{
			DynamicValue dv = mAttrs[(int)attr];
			int baseStat = GetBaseAttr(attr);
			float baseScale = GetBaseScale(attr);
			int lastVal = dv.Value(baseStat, baseScale);
			dv.AddModifier(obj, val, scale);
			int current = dv.Value(baseStat, baseScale);
			if (onAttrChanged[(int)attr] != null)
			{
				onAttrChanged[(int)attr](attr, current, current - lastVal);
			}
		}

		public void AddModifier(object obj, Attr attr, DynamicValue.ModifierD func)
		{
			DynamicValue dv = mAttrs[(int)attr];
			int baseStat = GetBaseAttr(attr);
			float baseScale = GetBaseScale(attr);
			int lastVal = dv.Value(baseStat, baseScale);
			dv.AddModifier(obj, func);
			int current = dv.Value(baseStat, baseScale);
			if (onAttrChanged[(int)attr] != null)
			{
				onAttrChanged[(int)attr](attr, current, current - lastVal);
			}
		}

		public void RemoveModifier(object obj, Attr attr)
		{
			DynamicValue dv = mAttrs[(int)attr];
			int baseStat = GetBaseAttr(attr);
			float baseScale = GetBaseScale(attr);
			int lastVal = dv.Value(baseStat, baseScale);
			dv.RemoveModifier(obj);
			int current = dv.Value(baseStat, baseScale);
			if (onAttrChanged[(int)attr] != null)
			{
				onAttrChanged[(int)attr](attr, current, current - lastVal);
			}
		}

		public void AddAttrWatcher(Attr key, OnAttrChangedD func)
		{
			// Uses delegate combination, so a handler added twice is called twice per change.
			onAttrChanged[(int)key] += func;
		}
    }
}
