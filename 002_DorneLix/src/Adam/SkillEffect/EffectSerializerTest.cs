/*
 * Editor context-menu checks for EffectSerializer, run from a component. One check sends an enum
 * value through a number and back and logs it. One logs the JSON of a prepared sample, and one
 * serializes and deserializes the sample and logs whether the result equals it. Example and its
 * nested Group carry the Serializable mark while OtherGroup does not, so the serializer ignores
 * other_group.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam.SkillEffect
{
	public class EffectSerializerTest : MonoBehaviour
	{
		[ContextMenu("Test")]
		private void Test()
		{
			EffectBase.Aspect aspect = EffectBase.Aspect.Positive;
			// Aspect.Positive goes to an int, then a double, and back through Enum.ToObject, which
			// mirrors the numeric path without using the serializer.
			double i = (int)aspect;
			Debug.Log(Enum.ToObject(aspect.GetType(), (int)i));
		}

		[ContextMenu("Serialize")]
		private void Serialize()
		{
			EffectSerializerTest.Example inst = EffectSerializerTest.Example.Generate();
			inst = EffectSerializer.Prepare<EffectSerializerTest.Example>(inst);
			Debug.Log(EffectSerializer.SerializeToString(inst));
		}

		[ContextMenu("Deserialize")]
		private void Deserialize()
		{
			EffectSerializerTest.Example example = EffectSerializerTest.Example.Generate();
			example = EffectSerializer.Prepare<EffectSerializerTest.Example>(example);
			string json = EffectSerializer.SerializeToString(example);
			EffectSerializerTest.Example example2 = EffectSerializer.Deserialize<EffectSerializerTest.Example>(json);
			// The logged result is Example.Equals, which compares the deserialized copy field by
			// field against the prepared original.
			Debug.Log("Equal: " + example2.Equals(example));
		}

		public enum TestEnum
		{
			A,
			B,
			C
		}

		[EffectSerializer.Serializable]
		public class Example
		{
			[EffectSerializer.Serializable]
			public class Group
			{
				public int key;

				public float val;

				public List<float> list = new List<float>();

				public override int GetHashCode()
				{
					return base.GetHashCode();
				}

				public override bool Equals(object obj)
				{
					if (obj == null || obj.GetType() != base.GetType())
					{
						return false;
					}
					EffectSerializerTest.Example.Group group = (EffectSerializerTest.Example.Group)obj;
					// val is compared exactly, while the list elements are compared through float
					// Equals.
					return this.key == group.key && this.val == group.val && EffectSerializerTest.Example.CompareList<float>(this.list, group.list);
				}
			}

			public class OtherGroup
			{
				public int i1;

				public int i2;
			}

			public int int_1 = 1;

			public bool bool_1 = true;

			public float float_1 = 2.2f;

			public string string_1 = "hello";

			public EffectSerializerTest.TestEnum enum_field;

			public EffectSerializerTest.Example.Group group_1 = new EffectSerializerTest.Example.Group();

			public List<float> float_list = new List<float>();

			public List<string> string_list = new List<string>();

			public List<EffectSerializerTest.Example.Group> group_list = new List<EffectSerializerTest.Example.Group>();

			/// <summary>
			/// Null in a fresh Example; Prepare turns it into an empty Group and none_list into an
			/// empty list, so both do appear in the JSON.
			/// </summary>
			public EffectSerializerTest.Example.Group none_group;

			public List<float> none_list;

			/// <summary>
			/// OtherGroup has no Serializable mark, so Prepare leaves this null and Serialize never
			/// writes it.
			/// </summary>
			public EffectSerializerTest.Example.OtherGroup other_group;

			public List<EffectSerializerTest.TestEnum> enum_list = new List<EffectSerializerTest.TestEnum>();

			public EVar evar1 = new EVar("test_evar1");

			public EVar evar2 = new EVar("test_evar2", 1, 2f);

			public override int GetHashCode()
			{
				return base.GetHashCode();
			}

			public override bool Equals(object obj)
			{
				if (obj == null || obj.GetType() != base.GetType())
				{
					return false;
				}
				EffectSerializerTest.Example example = (EffectSerializerTest.Example)obj;
				// Only the scalar, group, three list and two EVar fields are compared; enum_field,
				// enum_list, the two none_ fields and other_group are not.
				return this.int_1 == example.int_1 && this.bool_1 == example.bool_1 && EffectSerializerTest.Example.CompareFloat(this.float_1, example.float_1) && this.string_1 == example.string_1 && this.group_1.Equals(example.group_1) && EffectSerializerTest.Example.CompareList<float>(this.float_list, example.float_list) && EffectSerializerTest.Example.CompareList<string>(this.string_list, example.string_list) && EffectSerializerTest.Example.CompareList<EffectSerializerTest.Example.Group>(this.group_list, example.group_list) && EffectSerializerTest.Example.CompareEVar(this.evar1, example.evar1) && EffectSerializerTest.Example.CompareEVar(this.evar2, example.evar2);
			}

			public static bool CompareFloat(float left, float right)
			{
				// A tolerance of 0.0001 absorbs the drift from the float-to-double conversion and
				// the three-decimal text format.
				return Mathf.Abs(left - right) < 0.0001f;
			}

			public static bool CompareEVar(EVar left, EVar right)
			{
				return left.name == right.name && left.baseValue == right.baseValue && left.baseScale == right.baseScale;
			}

			/// <summary>
			/// Lists with different counts are unequal; otherwise elements are compared pairwise
			/// with Equals, so Group elements use Group.Equals.
			/// </summary>
			public static bool CompareList<T>(IList<T> left, IList<T> right)
			{
				if (left.Count != right.Count)
				{
					return false;
				}
				for (int i = 0; i < left.Count; i++)
				{
					if (!left[i].Equals(right[i]))
					{
						return false;
					}
				}
				return true;
			}

			/// <summary>
			/// Fixed sample: group_1 gets key 6, val 7.7 and list 0 to 4; float_list gets 0, 10,
			/// 20, 30, 40; string_list gets "0" to "4"; and entry j of group_list has key j*10 and
			/// val j*10+1, so j = 2 gives key 20 and val 21.
			/// </summary>
			public static EffectSerializerTest.Example Generate()
			{
				EffectSerializerTest.Example example = new EffectSerializerTest.Example();
				example.group_1.key = 6;
				example.group_1.val = 7.7f;
				for (int i = 0; i < 5; i++)
				{
					example.group_1.list.Add((float)i);
				}
				for (int j = 0; j < 5; j++)
				{
					example.float_list.Add((float)(j * 10));
					example.string_list.Add(j.ToString());
					EffectSerializerTest.Example.Group group = new EffectSerializerTest.Example.Group
					{
						key = j * 10,
						val = (float)(j * 10 + 1)
					};
					for (int k = 0; k < 5; k++)
					{
						group.list.Add((float)k);
					}
					example.group_list.Add(group);
				}
				example.enum_list.Add(EffectSerializerTest.TestEnum.A);
				example.enum_list.Add(EffectSerializerTest.TestEnum.B);
				example.enum_list.Add(EffectSerializerTest.TestEnum.C);
				return example;
			}
		}
	}
}
