using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using DorneLix.Adam.SkillEffect;

namespace DorneLix.Adam.SceneWidgets
{
	/// <summary>
	/// Gives the skill effects eids to the character that set it off (a trigger's GameObject, or a
	/// Character), as coming from that character itself. With checkRelation only the effects meant
	/// for the character itself (their target relation taking in its own camp) are given. Fires
	/// OnEffectsDispatched with the character.
	/// </summary>
	[AddComponentMenu("Scene Widgets/SW DispatchEffects")]
	public class DispatchEffects : Widget
	{
		public List<int> eids = new List<int>();
		public bool checkRelation;

		private static Rig.Event[] s_emitEvents = new Rig.Event[] { Rig.Event.OnEffectsDispatched };

		public override Rig.Event[] emitEvents { get { return s_emitEvents; } }

		[Widget.EventMethod]
		public void Dispatch(Rig sourceRig, Rig.Event e, params object[] p)
		{
			Character character = null;
			if (p.Length > 0)
			{
				character = p[0] as Character;
				var go = p[0] as GameObject;
				if (null == character && null != go)
					character = go.GetComponent<Character>();
			}
			if (null == character || !character.status.alive)
				return;
			ApplyEffects(character);
			rig.Fire(Rig.Event.OnEffectsDispatched, character);
		}

		public void ApplyEffects(Character character)
		{
			for (int i = 0; i < eids.Count; ++i)
			{
				if (checkRelation && !EffectBase.RelationTest(eids[i], character, character.targetObject))
					continue;
				EffectBase effect = EffectBase.CreateEffect(eids[i]);
				if (null != effect)
				{
					effect.ctx.Capture(character.targetObject);
					character.targetObject.Accept(effect);
				}
			}
		}

		protected override IExtensible SerializeData()
		{
			var data = new telrelor.WidgetDispatchEffects { check_relation = checkRelation };
			data.eids.AddRange(eids);
			return data;
		}

		protected override void DeserializeData(IExtensible d)
		{
			var data = (telrelor.WidgetDispatchEffects)d;
			eids.Clear();
			eids.AddRange(data.eids);
			checkRelation = data.check_relation;
		}
	}
}
