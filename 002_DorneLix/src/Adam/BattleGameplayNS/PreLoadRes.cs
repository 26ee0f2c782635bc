/*
 * A gameplay setting that preloads resources listed by type. resDic maps each ResType to a list of
 * strings. Initialize binds each type to its loader: icons go into BattleHeadIconCache, and sound
 * ids are looked up in the sound table so their prefabs are added to the preloader blackboard.
 * Serialize and Deserialize convert resDic to and from a list of type-and-list entries.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using DorneLix.Adam.Preload;
using DorneLix.UI.Battle;

namespace DorneLix.Adam.BattleGameplayNS
{
    public class PreLoadRes : IBattleGameplay
    {
        public List<string> prefixPath;
        public Dictionary<ResType, List<string>> resDic;

        public enum ResType
        {
            ICON,
            SFX,
        }

        public delegate void Process(List<string> settings);

        /// <summary>
        /// Filled by InitPreLoad at the start of Initialize; the empty map from the constructor has
        /// no loaders.
        /// </summary>
        Dictionary<ResType, Process> preloadSetting;

        public PreLoadRes()
        {
            this.prefixPath = new List<string> { "Resources/Prefabs_UI/Icon/", null};
            resDic = new Dictionary<ResType, List<string>>();
            this.preloadSetting = new Dictionary<ResType, Process>();
        }

        public IEnumerator Initialize()
        {
            InitPreLoad();

            // Any exception, including a missing sound record, is logged as a warning and stops
            // the remaining types and entries; preloading never fails initialization.
            try
            {
                foreach (var kvPair in resDic)
                {
                    var settings = kvPair.Value;
                    ResType type_ = kvPair.Key;
                    // A ResType read from data with no loader bound throws KeyNotFoundException
                    // here, which is caught below.
                    preloadSetting[type_](settings);
                }
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogWarning(e.ToString());
            }

            yield return null;

        }

        public void Update()
        {
        }

        public void Destroy()
        {
            resDic.Clear();
        }

        public ProtoBuf.IExtensible Serialize()
        {
            var ret = new bs.PreLoadRes();

            foreach (var kvPair in resDic)
            {
                var content = new bs.PreLoadRes.PreloadDic();

                content.res_type = (int)kvPair.Key;
                for (int i = 0; i < kvPair.Value.Count; i++)
                {
                    content.res_list.Add(kvPair.Value[i]);
                }

                ret.preload_dic.Add(content);
            }

            return ret;
        }
        
        void Deserialize(bs.PreLoadRes data)
        {
            resDic.Clear();
            for (int i = 0; i < data.preload_dic.Count; i++)
            {
                var curCfg = data.preload_dic[i];
                // A repeated res_type replaces the earlier list rather than merging with it.
                resDic[(ResType)curCfg.res_type] = new List<string>(curCfg.res_list);
            }

        }

        void PreloadIcon(List<string> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                BattleHeadIconCache.Add(list[i]);
            }
        }

        /// <summary>
        /// Each entry must parse as an integer id; unparseable entries are logged and skipped. A
        /// missing record throws ScanException for a non-negative id, while a missing negative id
        /// returns and leaves later entries unloaded.
        /// </summary>
        void PreLoadSound(List<string> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                int id = -1;
                bool succ = Int32.TryParse(list[i], out id);

                if (succ)
                {
                    var record = TableManager.Instance.sound_res_.GetRecord(id);
                    if (record == null)
                    {
                        if (id >= 0)
                        {
                            throw new ScanException("sound_res({0}) doesn't exist", id);
                        }
                        return;
                    }

                    Preloader.Instance.blackboard.AddSfxPrefab(record.prefab);
                }
                else
                {
                    Spy.Error("PreLoadRes(): illegal id {0}.", list[i]);
                }
            }
        }

        /// <summary>
        /// A new ResType needs an entry here, or Initialize throws for it.
        /// </summary>
        void InitPreLoad()
        {
            preloadSetting = new Dictionary<ResType, Process>()
            {
                { ResType.ICON, PreloadIcon },
                { ResType.SFX, PreLoadSound }, 
            };
        }
    }
}
