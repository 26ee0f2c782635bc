/*
 * Splits a UI prefab path into the pieces the loader uses: the group part, the path below it, the
 * bare name, and a _fullpath that IsSame compares. One constructor takes a single combined path;
 * the other takes a prefab name, a directory and an optional group. Both finish in Init, and each
 * split depends on GlobalVars.Instance.ExtractResources. m_DicUIInfo is a shared static map from
 * string keys to these objects.
 */
using UnityEngine;

namespace DorneLix
{
    public class UIPathData
    {
        /// <summary>
        /// 配置路径, Prefabs_UI/group/os/panel
        /// </summary>
        public string rawPath;

        /// <summary>
        /// os/panel
        /// </summary>
        public string path;

        /// <summary>
        /// panel
        /// </summary>
        public string name;

        /// <summary>
        /// group/os/panel
        /// </summary>
        public string _fullpath;

        /// <summary>
        /// Prefabs_UI/group
        /// </summary>
        public string groupFullPath;

        /// <summary>
        /// 是否是主资源
        /// </summary>
        public bool isMainAsset;

        public bool isGroup;

        /// <summary>
        /// Groups/main_group/ios/os/panel
        /// </summary>
        public UIPathData(string full_path, bool bMainAsset = false)
        {
            // With ExtractResources on, Prefabs_UI/main_group/os/panel becomes
            // main_group/os/panel, with groupFullPath main_group and path os/panel. With it off,
            // groupFullPath keeps the whole stripped path. Without any '/', the index is -1 and
            // path is the whole string.
            rawPath = full_path;
            full_path = full_path.Replace("Prefabs_UI/", string.Empty);
            int end_group_index = full_path.IndexOf("/");

            // main_group/os/panel
            if (GlobalVars.Instance.ExtractResources && end_group_index >= 0)
            {
                groupFullPath = full_path.Substring(0, end_group_index);
            }
            else
            {
                groupFullPath = full_path;
            }

            path = full_path.Substring(end_group_index + 1, full_path.Length - end_group_index - 1); // 去掉完整路径中的group
            
            isMainAsset = bMainAsset;

            Init();
        }

        /// <summary>
        /// PrefabName Groups/main_group/os
        /// </summary>
        /// <param name="perfabName">os/panel_name</param>
        /// <param name="groupName">main_group</param>
        /// <param name="pathName">Groups/main_group/ios/os</param>
        public UIPathData(string perfabName, string pathName, string groupName = null, bool bMainAsset = false)
        {
            // An empty name returns here with only rawPath set, and Init is not run.
            rawPath = perfabName;

            if (perfabName.Length < 1)
                return;

            if (perfabName[0] == '/')
            {
                perfabName = perfabName.Substring(1);
            }

            path = perfabName;

            // With ExtractResources on, groupFullPath is pathName plus the group, or plus the
            // prefab name when no group is given. isGroup is set only in the first case. With it
            // off, it is pathName plus the group, or pathName alone.
            if (GlobalVars.Instance.ExtractResources)
            {
                if (groupName != null)
                {
                    isGroup = true;
                    groupFullPath = pathName + "/" + groupName;
                }
                else
                {
                    groupFullPath = pathName + "/" + perfabName; 
                }
            }
            else {
                if (groupName != null)
                {
                    groupFullPath = pathName + "/" + groupName;
                }
                else {
                    groupFullPath = pathName;
                }
                
            }

            isMainAsset = bMainAsset;

            Init();
        }

        /// <summary>
        /// 注册一些报的预制没纳入新图集系统的panel
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, UIPathData> m_DicUIInfo = new System.Collections.Generic.Dictionary<string, UIPathData>();

        /// <summary>
        /// Uses string.CompareTo, which is a culture-sensitive comparison.
        /// </summary>
        public bool IsSame(UIPathData other)
        {
            //_fullpath 这个路径是不随发布设置变化的
            return _fullpath.CompareTo(other._fullpath) == 0;
        }

        //解析, 区分发布和非发布路径
        void Init()
        {
            // With ExtractResources on, name is the text after the last '/' of path, so os/panel
            // gives panel. _fullpath removes /panel from groupFullPath and appends it once, so
            // Groups/main_group/os/panel stays unchanged. With it off, name is the whole path.
            if (GlobalVars.Instance.ExtractResources)
            {
                int index = path.LastIndexOf('/');
                if (index > 0)
                {
                    name = path.Substring(index + 1);
                }
                else
                {
                    name = path;
                }
                _fullpath = groupFullPath.Replace("/" + name, string.Empty) + "/" + name;
            }
            else
            {
                name = path;
                _fullpath = groupFullPath.Replace("/" + name, string.Empty ) + "/" + name;
            }
        }
    }
}
