/*
 * EffectCustomDataQueryer turns each skill effect record's custom data text into a typed object
 * and caches it by effect id. Query returns the cached object or parses one, logging an error when
 * a parse happens at runtime in cache mode. Parse finds the record, resolves the nested Data type
 * named after the record's type through reflection (kept in a second map), deserializes the text
 * and calls PostDeserialize, then stores the result, which may be null. Setting dontUseCache skips
 * the data cache for both reads and writes; Clear empties that cache and turns caching back on,
 * but keeps the resolved types.
 */
#region Namespace

using UnityEngine;
using System;
using System.Collections.Generic;
using System.Reflection;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class EffectCustomDataQueryer
    {
        #region Private Static Field

        /// <summary>
        /// Created eagerly as the shared instance; the constructor is public, so separate instances
        /// with their own caches can still be made.
        /// </summary>
        private static EffectCustomDataQueryer sInstance = new EffectCustomDataQueryer();

        #endregion

        #region Public Field

        public bool dontUseCache;

        #endregion

        #region Public Static Property

        public static EffectCustomDataQueryer Instance { get { return sInstance; } }

        #endregion

        #region Public Method

        public EffectCustomDataQueryer()
        {

        }

        public EffectBase.ICustomData Query(int id, bool warnIfNotInCache = true)
        {
            EffectBase.ICustomData customData = null;

            // 如果非缓存模式，直接解析
            if (dontUseCache || !mCustomDataMap.TryGetValue(id, out customData))
            {
                // Only a cache miss in cache mode logs; passing warnIfNotInCache as false parses
                // silently.
                if(!dontUseCache && warnIfNotInCache)
                {
                    Debug.LogError(string.Format("skill_effect({0}) is parsing custom data in runtime", id));
                }
                customData = Parse(id);
            }

            return customData;
        }

        // 清空缓存
        public void Clear()
        {
            dontUseCache = false;
            mCustomDataMap.Clear();
        }

        #endregion

        #region Private Member Field

        private Dictionary<int, EffectBase.ICustomData> mCustomDataMap = new Dictionary<int, EffectBase.ICustomData>();
        private Dictionary<string, Type> mDataTypeMap = new Dictionary<string, System.Type>();

        #endregion

        #region Private Method

        private System.Type DataType(string effectType)
        {
            Type dataType;
            // Failed lookups are not stored, so each later request for that type repeats the
            // reflection and logs again.
            if (!mDataTypeMap.TryGetValue(effectType, out dataType))
            {
                // "+" is the runtime separator for a nested type: "Damage" looks up
                // DorneLix.Adam.SkillEffect.Damage+Data, in this assembly only.
                var fullTypeName = string.Format("DorneLix.Adam.SkillEffect.{0}+Data", effectType);
                var assembly = Assembly.GetExecutingAssembly();
                dataType = assembly.GetType(fullTypeName);
                if (null == dataType)
                {
                    Debug.LogError(string.Format("can't find type:{0} in assembly:{1}", fullTypeName, assembly.FullName));
                }
                else
                {
                    mDataTypeMap.Add(effectType, dataType);
                }
            }

            return dataType;
        }

        // 解析自定义类型
        private EffectBase.ICustomData Parse(int id)
        {
            EffectBase.ICustomData customData = null;
            var se = TableManager.Instance.skill_effects_.GetRecord(id);
            if (se == null)
            {
                Debug.LogError(string.Format("skill_effect({0}) doesn't exist", id));
            }
            else
            {
                if (se.custom_data.Length > 0)
                {
                    var et = DataType(se.type);
                    if (null != et)
                    {
                        var t = EffectSerializer.Deserialize(et, se.custom_data);
                        // The cast throws InvalidCastException if the resolved Data type does not
                        // implement ICustomData.
                        customData = (EffectBase.ICustomData)t;
                        customData.PostDeserialize();
                    }
                }
            }

            if (!dontUseCache)
            {
                // Overwrites an existing entry; a repeated parse of the same id replaces the
                // cached object.
                if (mCustomDataMap.ContainsKey(id))
                {
                    mCustomDataMap[id] = customData;
                }
                else
                {
                    mCustomDataMap.Add(id, customData);
                }
            }

            return customData;
        }
        #endregion
    }
}
