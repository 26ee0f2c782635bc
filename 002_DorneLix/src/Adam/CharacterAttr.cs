/*
 * Holds a character's attributes and identity display data: RequireComponent keeps an AOAttr on
 * the object, CAwake seeds it from the configuration, and the other members read from it or pass
 * calls straight through to it. Level, class and element are read live from AOAttr rather than
 * copied.
 */
using UnityEngine;
using table;
using proto;

namespace DorneLix.Adam
{
	[RequireComponent(typeof(AOAttr))]
	public class CharacterAttr : CharacterComponent
	{
		public HeroClass heroClass
		{
			get
			{
				return aoAttr.klass;
			}
		}

		public table.Sex sex
		{
			get;
			private set;
		}

		public proto.Faction faction
		{
			get;
			private set;
		}

		public string headIcon
		{
			get;
			private set;
		}

		public string headFrame
		{
			get;
			private set;
		}

		public string classIcon
		{
			get;
			private set;
		}

		public int level
		{
			get
			{
				return aoAttr.level;
			}
		}

		public AOAttr aoAttr
		{
			get;
			private set;
		}

		public ElementType elementType
		{
			get
			{
				return aoAttr.elementType;
			}
		}

		/// <summary>
		/// Null for element values outside 0 to NUM minus one; otherwise the element value indexes
		/// the icon table directly.
		/// </summary>
		public string elementIcon
		{
			get
			{
				int index = (int)elementType;
				if (index >= 0 && index < (int)ElementType.NUM)
				{
					return Atlas.Sprite.element_icons[index];
				}
				return null;
			}
		}

		public bool rangedClass
		{
			get
			{
				return heroClass == HeroClass.HeroClass_RangedAttack ||
					heroClass == HeroClass.HeroClass_Mage;
			}
		}

		/// <summary>
		/// AOAttr is fetched once and reused on later spawns; the display fields and base
		/// attributes are reapplied on every spawn. A base HP of zero is only logged.
		/// </summary>
		public override void CAwake()
		{
			if (null == aoAttr)
			{
				aoAttr = GetComponent<AOAttr>();
			}

			sex = ccfg.sex;
			faction = ccfg.faction;
			headIcon = ccfg.headIcon;
			headFrame = ccfg.headFrame;
			classIcon = ccfg.classIcon;

			aoAttr.Init(
				ccfg.baseAttr,
				ccfg.baseScale,
				ccfg.level,
				ccfg.heroClass,
				ccfg.elementType);

			if (ccfg.baseAttr[(int)Attr.Hp] == 0)
			{
				Debug.LogError(string.Format("{0}.{1}: HP is zero, character will die immediately after spawned",
									character.tableId, character.name));
			}
		}

		/// <summary>
		/// Only the icon strings are cleared; the other fields are overwritten by the next CAwake.
		/// </summary>
		public override void COnDespawned()
		{
			headIcon = null;
			classIcon = null;
		}

		public int GetAttr(Attr attr)
		{
			return aoAttr.GetAttr(attr);
		}

		public float GetFloatAttr(Attr attr)
		{
			return aoAttr.GetFloatAttr(attr);
		}

		public int GetBaseAttr(Attr attr)
		{
			return aoAttr.GetBaseAttr(attr);
		}

		public void SetBaseAttr(Attr attr, int value)
		{
			aoAttr.SetBaseAttr(attr, value);
		}

		/// <summary>
		/// obj identifies the modifier; RemoveModifier takes the same object and attribute to
		/// remove it.
		/// </summary>
		public void AddModifier(object obj, Attr attr, int val, float scale = 0f)
		{
			aoAttr.AddModifier(obj, attr, val, scale);
		}

		public void AddModifier(object obj, Attr attr, DynamicValue.ModifierD func)
		{
			aoAttr.AddModifier(obj, attr, func);
		}

		public void RemoveModifier(object obj, Attr attr)
		{
			aoAttr.RemoveModifier(obj, attr);
		}

		public void AddAttrWatcher(Attr key, AOAttr.OnAttrChangedD func)
		{
			aoAttr.AddAttrWatcher(key, func);
		}
	}

}
