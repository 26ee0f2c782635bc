/*
 * Static helpers for characters: turning only around the vertical axis toward a target, converting
 * between Unity Vector3 and proto.V3, comparing them approximately, and collecting skill records
 * from TableManager tables into lists the caller supplies. The Transform overload of Facing feeds
 * the quaternion overloads, which clear the vertical component and report when the target
 * direction is reached.
 */
using System.Collections.Generic;
using UnityEngine;
using table;

namespace DorneLix.Adam
{
	public static class CharacterUtil
	{
		public static void Facing(Transform from, Transform to, float angularSpeed)
		{
			var lookAt = to.position - from.position;
			// Passes TUpdater.deltaTime * angularSpeed as a lerp fraction, so each call closes a
			// share of the remaining gap rather than turning a fixed angle.
			from.rotation = Facing(from.rotation, lookAt, TUpdater.deltaTime * angularSpeed);
		}

		public static Quaternion Facing(Quaternion from, Vector3 lookAt, float angle)
		{
			// discard the pitch
			lookAt.y = 0f;

			bool done;
			return Facing(from, lookAt, angle, out done);
		}

		public static Quaternion Facing(Quaternion from, Vector3 lookAt, float angle, out bool done)
		{
			var to = Quaternion.LookRotation(lookAt);

			// HACK: tune to rad
			if (Quaternion.Angle(from, to) * Mathf.Deg2Rad <= 0.001f)
			{
				done = true;
				return from;
			}

			done = false;
			// Quaternion.Lerp clamps the fraction to 0..1, so a fraction of 1 or more snaps
			// straight to the target rotation.
			return Quaternion.Lerp(from, to, angle);
		}

		public static Vector3 ConvertVector(proto.V3 v)
		{
			return new Vector3(v.x, v.y, v.z);
		}

		public static proto.V3 ConvertVector(Vector3 v)
		{
			return new proto.V3 { x = v.x, y = v.y, z = v.z };
		}

		public static bool CompareVector(proto.V3 pv, Vector3 v)
		{
			return Mathf.Approximately(pv.x, v.x) && Mathf.Approximately(pv.y, v.y) && Mathf.Approximately(pv.z, v.z);
		}

		public static void AddSkills(List<BattleSkillRecord> skills, List<BattleSkillGrowthRecord> skillGrowths, List<int> ids)
		{
			for (int i = 0; i < ids.Count; ++i)
			{
				AddSkill(skills, skillGrowths, ids[i], 1);
			}
		}

		public static void AddSkill(List<BattleSkillRecord> skills, List<BattleSkillGrowthRecord> skillGrowths, int id, int level = 1)
		{
			// The base skill record is always looked up at level 1; only the growth record uses
			// the requested level.
			var key = TableMetaInfo.BattleSkillMeta.get_map_key(id, 1);
			var skill = TableManager.Instance.battle_skill_.GetRecord(key);
			if (null == skill)
			{ 
				Debug.LogError(string.Format("battle_skill({0}) doesn't exist", id));
				return; 
			}

			key = TableMetaInfo.BattleSkillGrowthMeta.get_map_key(id, level);
			var growth = TableManager.Instance.battle_skill_growth_.GetRecord(key);
			if (null == growth)
			{
				Debug.LogError(string.Format("battle_skill_growth({0}.{1}) doesn't exist", id, level));
				return;
			}

			// Both records are appended only after both lookups succeed, which keeps skills and
			// skillGrowths index-aligned.
			skills.Add(skill);
			skillGrowths.Add(growth);
		}

		public static void AddPassiveSkills(List<BattlePassiveSkillRecord> passiveSkills, List<int> ids)
		{
			for (int i = 0; i < ids.Count; ++i)
			{
				AddPassiveSkill(passiveSkills, ids[i], 1);
			}
		}

		public static void AddPassiveSkills(List<BattlePassiveSkillRecord> passiveSkills, List<PassiveSkill> list)
		{
			for (int i = 0; i < list.Count; ++i)
			{
				AddPassiveSkill(passiveSkills, list[i].id, list[i].level);
			}
		}

		public static void AddPassiveSkills(List<BattlePassiveSkillRecord> passiveSkills, List<proto.HeroBattleInfo.PassiveSkillInfo> list)
		{
			for (int i = 0; i < list.Count; ++i)
			{
				AddPassiveSkill(passiveSkills, list[i].id, list[i].level);
			}
		}

		public static void AddPassiveSkill(List<BattlePassiveSkillRecord> passiveSkills, int id, int level = 1)
		{
			var key = TableMetaInfo.BattlePassiveSkillMeta.get_map_key(id, level);
			var skill = TableManager.Instance.battle_passive_skill_.GetRecord(key);
			// Unlike AddSkill, a missing passive record is skipped silently without a log.
			if (null != skill)
			{
				passiveSkills.Add(skill);
			}
		}
	}
}
