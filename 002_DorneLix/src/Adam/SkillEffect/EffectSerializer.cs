/*
 * Turns object graphs into MyJson node trees and back, by reflection over the public instance
 * fields declared directly on classes marked with the nested Serializable attribute. Supported
 * values are bool, string, EVar, enums, the numeric and char types, and List<T> of any supported
 * T. Prepare replaces null strings, EVars, marked objects and lists with empty ones. Serialize
 * leaves out null or unsupported values. Deserialize starts from a prepared fresh instance and
 * overwrites only the fields whose JSON key and kind match. Bools travel as numbers and enums as
 * their names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using UnityEngine;

namespace DorneLix.Adam.SkillEffect
{
	public static class EffectSerializer
	{
		/// <summary>
		/// The attribute is not inherited and Exists does not search base classes, so each subclass
		/// needs its own mark.
		/// </summary>
		[AttributeUsage(AttributeTargets.Class | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
		public sealed class SerializableAttribute : Attribute
		{
			public static bool Exists(Type type)
			{
				return type.GetCustomAttributes(typeof(SerializableAttribute), false).Length > 0;
			}
		}

		public static bool IsPrimitiveType(Type t)
		{
			return t == typeof(short) || t == typeof(ushort) || t == typeof(int) || t == typeof(uint) || t == typeof(long) || t == typeof(ulong) || t == typeof(float) || t == typeof(double) || t == typeof(byte) || t == typeof(sbyte) || t == typeof(char);
		}

		public static bool SupportedType(Type t)
		{
			// The check recurses into list element types, so List<List<int>> is supported while
			// arrays and dictionaries are not.
			if (t == typeof(bool) || t == typeof(string) || t == typeof(EVar) || t.IsEnum || IsPrimitiveType(t) || SerializableAttribute.Exists(t))
			{
				return true;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				Type[] genericArguments = t.GetGenericArguments();
				if (genericArguments.Length == 1 && SupportedType(genericArguments[0]))
				{
					return true;
				}
			}
			return false;
		}

		public static T Prepare<T>(T inst)
		{
			return (T)EffectSerializer.Prepare(typeof(T), inst);
		}

		public static object Prepare(Type type, object inst)
		{
			if (type == typeof(string))
			{
				return (inst != null) ? inst : string.Empty;
			}
			if (type == typeof(EVar))
			{
				return (inst != null) ? inst : new EVar();
			}
			if (SerializableAttribute.Exists(type))
			{
				return EffectSerializer.PrepareObject(type, inst);
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				return EffectSerializer.PrepareList(type, (IList)inst);
			}
			// Other types come back unchanged; an unmarked class field that is null stays null.
			return inst;
		}

		private static object PrepareObject(Type type, object inst)
		{
			if (inst == null)
			{
				inst = Activator.CreateInstance(type);
			}
			// Only public fields declared on this exact type are visited, so inherited fields are
			// neither prepared nor serialized.
			FieldInfo[] fields = type.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
			for (int i = 0; i < fields.Length; i++)
			{
				FieldInfo fieldInfo = fields[i];
				object value = EffectSerializer.Prepare(fieldInfo.FieldType, fieldInfo.GetValue(inst));
				if (value != null)
				{
					fieldInfo.SetValue(inst, value);
				}
			}
			return inst;
		}

		private static object PrepareList(Type type, IList list)
		{
			Type[] genericArguments = type.GetGenericArguments();
			if (genericArguments.Length == 1)
			{
				if (list == null)
				{
					list = (IList)Activator.CreateInstance(type);
				}
				for (int i = 0; i < list.Count; i++)
				{
					// Each element is written back, so null string, EVar, object or list elements
					// become empty ones; value elements are unchanged.
					list[i] = EffectSerializer.Prepare(genericArguments[0], list[i]);
				}
			}
			return list;
		}

		public static string SerializeToString(object inst)
		{
			MyJson.IJsonNode jsonNode = EffectSerializer.Serialize(inst);
			StringBuilder stringBuilder = new StringBuilder();
			// The number format is a static setting, so it is set only for this conversion and
			// reset to null afterwards; as a .NET format, 0.### keeps at most three decimals.
			MyJson.JsonNode_ValueNumber.format = "0.###";
			jsonNode.ConvertToString(stringBuilder);
			MyJson.JsonNode_ValueNumber.format = null;
			return stringBuilder.ToString();
		}

		public static MyJson.IJsonNode Serialize(object inst)
		{
			if (inst == null)
			{
				return null;
			}
			// The runtime type is checked rather than the field's declared type.
			Type type = inst.GetType();
			if (!EffectSerializer.SupportedType(type))
			{
				return null;
			}
			if (type == typeof(bool))
			{
				return new MyJson.JsonNode_ValueNumber((bool)inst);
			}
			if (type == typeof(string))
			{
				return new MyJson.JsonNode_ValueString((string)inst);
			}
			if (type.IsEnum)
			{
				return new MyJson.JsonNode_ValueString(Enum.GetName(type, inst));
			}
			if (EffectSerializer.IsPrimitiveType(type))
			{
				return new MyJson.JsonNode_ValueNumber((inst is char) ? (double)(char)inst : Convert.ToDouble(inst));
			}
			if (type == typeof(EVar))
			{
				return new MyJson.JsonNode_ValueString(((EVar)inst).ToString());
			}
			if (SerializableAttribute.Exists(type))
			{
				return EffectSerializer.SerializeObject(inst);
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				return EffectSerializer.SerializeList((IList)inst);
			}
			return null;
		}

		private static MyJson.IJsonNode SerializeObject(object inst)
		{
			Type type = inst.GetType();
			FieldInfo[] fields = type.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
			MyJson.JsonNode_Object jsonNode_Object = new MyJson.JsonNode_Object();
			for (int i = 0; i < fields.Length; i++)
			{
				FieldInfo fieldInfo = fields[i];
				MyJson.IJsonNode jsonNode = EffectSerializer.Serialize(fieldInfo.GetValue(inst));
				if (jsonNode != null)
				{
					// Null nodes are left out, so null or unsupported fields produce no key at
					// all.
					jsonNode_Object.SetDictValue(fieldInfo.Name, jsonNode);
				}
			}
			return jsonNode_Object;
		}

		private static MyJson.JsonNode_Array SerializeList(IList list)
		{
			MyJson.JsonNode_Array jsonNode_Array = new MyJson.JsonNode_Array();
			for (int i = 0; i < list.Count; i++)
			{
				jsonNode_Array.AddArrayValue(EffectSerializer.Serialize(list[i]));
			}
			return jsonNode_Array;
		}

		public static T Deserialize<T>(string json) where T : class, new()
		{
			return (T)EffectSerializer.Deserialize(typeof(T), MyJson.Parse(json));
		}

		public static object Deserialize(Type type, string json)
		{
			return EffectSerializer.Deserialize(type, MyJson.Parse(json));
		}

		/// <summary>
		/// Each branch needs the JSON kind to match, and a mismatch returns null, which callers
		/// take as "leave the field as it is". EVar is the exception: it parses the node's text
		/// form without a kind check. Arrays are read into a list only when the target type is
		/// List&lt;T&gt;.
		/// </summary>
		private static object Deserialize(Type type, MyJson.IJsonNode jsonObject)
		{
			if (type == typeof(bool) && jsonObject.type == MyJson.jsontype.Value_Number)
			{
				return jsonObject.AsBool();
			}
			if (type == typeof(string) && jsonObject.type == MyJson.jsontype.Value_String)
			{
				return jsonObject.AsString();
			}
			if (type.IsEnum && jsonObject.type == MyJson.jsontype.Value_String)
			{
				return Enum.Parse(type, jsonObject.AsString());
			}
			if (EffectSerializer.IsPrimitiveType(type) && jsonObject.type == MyJson.jsontype.Value_Number)
			{
				// Convert.ChangeType rounds a fractional number when converting it to an integer
				// type.
				return (type == typeof(char)) ? (object)(char)jsonObject.AsDouble() : Convert.ChangeType(jsonObject.AsDouble(), type);
			}
			if (type == typeof(EVar))
			{
				return EVar.Parse(((object)jsonObject).ToString());
			}
			if (SerializableAttribute.Exists(type) && jsonObject.type == MyJson.jsontype.Object)
			{
				return EffectSerializer.DeserializeObject(type, jsonObject);
			}
			if (jsonObject.type == MyJson.jsontype.Array)
			{
				return EffectSerializer.DeserializeList(type, jsonObject.AsList());
			}
			return null;
		}

		private static object DeserializeObject(Type type, MyJson.IJsonNode jsonObject)
		{
			// Starting from a prepared instance means missing or mismatched keys leave the
			// constructor defaults, or empty values, in place.
			object obj = EffectSerializer.Prepare(type, Activator.CreateInstance(type));
			IDictionary<string, MyJson.IJsonNode> dictionary = jsonObject.asDict();
			IEnumerator<KeyValuePair<string, MyJson.IJsonNode>> enumerator = dictionary.GetEnumerator();
			while (enumerator.MoveNext())
			{
				string key = enumerator.Current.Key;
				MyJson.IJsonNode value = enumerator.Current.Value;
				// Keys with no matching public declared field are ignored.
				FieldInfo field = type.GetField(key, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
				if (field != null)
				{
					Type fieldType = field.FieldType;
					object obj2 = EffectSerializer.Deserialize(fieldType, value);
					if (obj2 != null)
					{
						field.SetValue(obj, obj2);
					}
				}
			}
			return obj;
		}

		private static object DeserializeList(Type type, IList<MyJson.IJsonNode> jsonList)
		{
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				Type[] genericArguments = type.GetGenericArguments();
				if (genericArguments.Length == 1)
				{
					IList list = (IList)Activator.CreateInstance(type);
					for (int i = 0; i < jsonList.Count; i++)
					{
						list.Add(EffectSerializer.Deserialize(genericArguments[0], jsonList[i]));
					}
					return list;
				}
			}
			return null;
		}
	}
}
