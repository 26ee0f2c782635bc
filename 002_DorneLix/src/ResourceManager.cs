/*
 * Loads prefabs and other assets either directly through Resources or from asset bundle files with
 * a .data extension. The choice is made per AssetType from GlobalVars' load mode and the
 * ExtractResources flag. ProcessLoadPath turns a caller's path, sub path and group name into an
 * asset name and a bundle or resource path. Bundle loads fill LoadInfo entries; when caching is
 * on, each entry is registered in m_loadInfoDic by bundle path before loading starts, so
 * concurrent requests for the same bundle wait on its loadFinish. Results reach callers through
 * callbacks; in LoadAssetSync and LoadAsset a missing object is replaced through
 * MissingRes.OnMissing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.UI;

namespace DorneLix
{
    public class ResourceManager
    {
        /// <summary>
        /// Each value doubles as the index into assetConfig and GlobalVars' loadAssetMode, so this
        /// order must match both.
        /// </summary>
        public enum AssetType
        {
            UI,
            Effect,
            Sound,
            Player,
            Monster,
            Scene,
            /// <summary>
            /// Count sentinel. Valid types are below it, and GetTypeByPath returns it when no
            /// folder matches.
            /// </summary>
            Num
        }

        /// <summary>
        /// pathRoot is the folder name that ProcessLoadPath prefixes and GetTypeByPath matches.
        /// cache is ANDed with the caller's cache flag and enableUICache for bundle loads.
        /// </summary>
        public class AssetConfigInfo
        {
            public string pathRoot;
            public bool cache;

            public AssetConfigInfo(string path_root, bool cache)
            {
                pathRoot = path_root;
                this.cache = cache;
            }
        }
        /// <summary>
        /// Bundle paths currently being read by _LoadAssetBundle. Used to cap parallel reads and to
        /// stop the same path being read twice at once.
        /// </summary>
        static public List<string> loading_list = new List<string>();
        /// <summary>
        /// Despite its name, turning this off disables bundle caching for every asset type, because
        /// each load ANDs it into its cache flag.
        /// </summary>
        public static bool enableUICache = true;
        /// <summary>
        /// Indexed by (int)AssetType, with one entry per value below Num. Only the UI and Effect
        /// entries allow bundle caching.
        /// </summary>
        public static AssetConfigInfo[] assetConfig = new AssetConfigInfo[]{
		    new AssetConfigInfo("Prefabs_UI", true),		//UI
		    new AssetConfigInfo("Prefabs_Effect", true),	//Effect
		    new AssetConfigInfo("Prefabs_Sound", false),	//Sound
		    new AssetConfigInfo("Prefabs_Player", false),	//Player
            new AssetConfigInfo("Prefabs_Monster", false),	//Monster
		    new AssetConfigInfo("Prefabs_Scene", false),   //Scene
        };

        #region 资源载入

        //load resource
        public static Object LoadResource(string resPath, System.Type systemTypeInstance = null)
        {
            // A single leading slash is removed because Resources paths are relative to a
            // Resources folder. Resources.Load returns null when nothing is found.
            if (resPath.StartsWith("/"))
            {
                resPath = resPath.Remove(0, 1);
            }

            Object resOjb = null;
            if (systemTypeInstance == null)
            {
                resOjb = Resources.Load(resPath);
            }
            else
            {
                resOjb = Resources.Load(resPath, systemTypeInstance);
            }
            return resOjb;
        }

        //create Object
        public static Object InstantiateResource(string resPath)
        {
            if (resPath.StartsWith("/"))
            {
                resPath = resPath.Remove(0, 1);
            }

            Object resObject = null;
            resObject = Resources.Load(resPath);
            if (null != resObject)
            {
                // The loaded object must be a GameObject prefab, or the cast throws.
                Object instResObject = (GameObject)GameObject.Instantiate(resObject);
                if (null == instResObject)
                {
                    return null;
                }
                return instResObject;
            }

            UnityEngine.Debug.LogError("resObject=null");
            return null;
        }

        //create Object
        public static Object InstantiateResource(Object resObject)
        {
            // Returns the clone, or null when given null.
            if (null != resObject)
            {
                resObject = GameObject.Instantiate(resObject);
            }
            return resObject;
        }

        //destroy Object
        public static void DestroyResource(GameObject obj, bool bImmediate = false)
        {
            if (null != obj)
            {
                if (!bImmediate)
                {
                    Object.Destroy(obj);
                }
                else
                {
                    // Passing true lets immediate destruction remove asset objects as well.
                    Object.DestroyImmediate(obj, true);
                }
            }
        }

        //destroy Object
        public static void DestroyResource(ref GameObject obj, bool bImmediate = false)
        {
            if (null != obj)
            {
                if (!bImmediate)
                {
                    Object.Destroy(obj);
                }
                else
                {
                    Object.DestroyImmediate(obj, true);
                }
                // Only this ref overload clears the caller's variable, and only when it was
                // non-null.
                obj = null;
            }
        }

        /// <summary>
        /// 根据路径特征，自动获取加载方式
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns></returns>
        public static AssetType GetTypeByPath(string path)
        {
            // The first match in enum order wins. For example, "Prefabs_Effect/Hit" gives Effect,
            // and a path naming no configured folder gives Num.
            for (int i = 0; i < assetConfig.Length; i ++)
            {
                if (path.Contains(assetConfig[i].pathRoot))
                {
                    return (AssetType)i;
                }
            }

            return AssetType.Num;
        }

        public static string GetAssetUrl(string path)
        {
            if (path.StartsWith("/"))
            {
                path = path.Remove(0, 1);
            }

            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            strBuilder.Remove(0, strBuilder.Length);
            strBuilder.Append("file:///");
            strBuilder.Append(Application.persistentDataPath);
            strBuilder.Append("/");
            strBuilder.Append(path);
            strBuilder.Append(".data");
            string url = strBuilder.ToString();
            // The existence check needs a plain file path, so the scheme is stripped for it.
            if (System.IO.File.Exists(url.Replace("file:///", string.Empty)))
            {
                return url;
            }

            if (Application.platform == RuntimePlatform.Android)
            {
                strBuilder = strBuilder.Replace("file:///", string.Empty);
            }
            strBuilder = strBuilder.Replace(Application.persistentDataPath, Application.streamingAssetsPath);
            return strBuilder.ToString();
        }

        public delegate void OnLoadAsset(string path, Object obj);
        /// <summary>
        /// Loads immediately, without a coroutine. Unlike LoadAsset, it does not guess an invalid
        /// type from the path, and the callback then gets null without going through MissingRes.
        /// </summary>
        public static void LoadAssetSync(string path, AssetType type, OnLoadAsset cb, string subPath = null, string groupName = null, bool cache = true)
        {
            cache = enableUICache && cache;
            if (type < AssetType.UI || type >= AssetType.Num)
            {
                UnityEngine.Debug.LogError(string.Format("load asset invalid type : {0}", type));
                if (cb != null)
                {
                    cb(path, null);
                }
                return;
            }
            AssetConfigInfo config = assetConfig[(int)type];
            // Raw mode reads through Resources and applies when the type is configured raw or when
            // resources aren't extracted. It also changes the group bundle path that
            // ProcessLoadPath builds.
            bool raw = GlobalVars.Instance.loadAssetMode[(int)type].raw || !GlobalVars.Instance.ExtractResources;
            string path1, asset_name1;
            // path is trimmed of stray slashes in place, so callbacks receive the trimmed path.
            ProcessLoadPath(type, ref path, ref subPath, ref groupName, out asset_name1, out path1);

            if (raw)
            {
                Object obj = LoadResource(path1);
                OnLoadFinished(cb, path, obj);
            }
            else
            {
                // The bundle is cached only when enableUICache, the caller's flag and the type's
                // config all allow it.
                _LoadAssetBundleSync(path1,
                    (info) =>
                    {
                        OnLoadFinished(cb, path, info.FindObject(asset_name1));
                    },
                    cache && config.cache
                );
            }
        }

        /// <summary>
        /// Not an iterator itself: the type checks, path processing and the LoadAsset game event
        /// all happen at call time. The returned enumerator performs the load only once the caller
        /// runs it as a coroutine. On an invalid type the callback fires immediately and null is
        /// returned.
        /// </summary>
        public static IEnumerator LoadAsset(string path, AssetType type, OnLoadAsset cb, string subPath = null, string groupName = null, bool cache = true)
        {
            cache = enableUICache && cache;
            if (type < AssetType.UI || type >= AssetType.Num)
            {
                // An out-of-range type, such as Num, is inferred from the folder names in the path
                // before giving up.
                type = GetTypeByPath(path);
                if (type < AssetType.UI || type >= AssetType.Num)
                {
                    UnityEngine.Debug.LogError(string.Format("load asset invalid type : {0}", type));
                    if (cb != null)
                    {
                        cb(path, null);
                    }
                    return null;
                }
            }
            AssetConfigInfo config = assetConfig[(int)type];
            
            bool raw = GlobalVars.Instance.loadAssetMode[(int)type].raw || !GlobalVars.Instance.ExtractResources;
            string assetName, bundlePath;
            ProcessLoadPath(type, ref path, ref subPath, ref groupName, out assetName, out bundlePath);
            // Fired with the resolved bundle or resource path, before any loading starts.
            Adam.GameEvent.Fire(Adam.GameEvent.LoadAsset, bundlePath);
            if (raw)
            {
                return LoadResourceAsset(bundlePath,
                    (obj) =>
                    {
                        OnLoadFinished(cb, path, obj);
                    }
                );
            }
            else
            {
                return LoadAssetBundle(bundlePath, assetName,
                    (obj) =>
                    {
                        OnLoadFinished(cb, path, obj);
                    },
                    cache && config.cache
                );
            }
        }

        /// <summary>
        /// Shared completion step for LoadAssetSync and LoadAsset. A null object is replaced by
        /// whatever MissingRes.OnMissing returns for the path.
        /// </summary>
        private static void OnLoadFinished(OnLoadAsset cb, string path, UnityEngine.Object obj)
        {
            if (null == obj)
            {
                obj = MissingRes.OnMissing(path);
            }

            if (cb != null)
            {
                cb(path, obj);
            }
        }

        /// <summary>
        /// Cached bundle entries, keyed by the bundle path ProcessLoadPath builds. Entries are
        /// added before their load finishes.
        /// </summary>
        private static Dictionary<string, LoadInfo> m_loadInfoDic = new Dictionary<string, LoadInfo>();
        /// <summary>
        /// Rebuilds the bundle path the same way loading did, so the same path, type, sub path and
        /// group name must be passed. The entry's objects are destroyed and its bundle unloaded.
        /// Uncached loads leave no entry, so nothing happens for them.
        /// </summary>
        public static void UnLoadAsset(string path, AssetType type, string subPath, string groupName)
        {
            if (type < AssetType.UI || type >= AssetType.Num)
            {
                type = GetTypeByPath(path);
                if (type < AssetType.UI || type >= AssetType.Num)
                {
                    UnityEngine.Debug.LogError(string.Format("load asset invalid type : {0}", type));
                    return;
                }
            }
            string asset_name, asset_bundle_path;
            ProcessLoadPath(type, ref path, ref subPath, ref groupName, out asset_name, out asset_bundle_path);

            LoadInfo info = null;
            if (m_loadInfoDic.TryGetValue(asset_bundle_path, out info))
            {
                info.Release(true);
                m_loadInfoDic.Remove(asset_bundle_path);
            }
            info = null;
        }

        public delegate void OnLoadAssetBundle(Object obj);
        /// <summary>
        /// Loads one named object from a bundle at an already built path. name defaults to the last
        /// path segment, so "Prefabs_UI/login/LoginWindow" looks up "LoginWindow". The callback
        /// gets null when the bundle or the object is missing.
        /// </summary>
        public static IEnumerator LoadAssetBundle(string path, string name = null, OnLoadAssetBundle cb = null, bool cache = true)
        {
            cache = enableUICache && cache;
            if (name == null)
            {
                int lastPathPos = path.LastIndexOf('/');
                // A slash at position 0 alone does not split the name, so the whole path is used
                // in that case.
                if (lastPathPos > 0)
                {
                    name = path.Substring(lastPathPos + 1);
                }
                else
                {
                    name = path;
                }
            }

            Object obj = null;
            // Runs the bundle load on MainRoot and waits for it. The object is picked inside the
            // callback because a non-cached entry is released right after the callback returns.
            yield return MainRoot.Instance.StartCoroutine(_LoadAssetBundle(path,
            (ret_info) =>
            {
                if (ret_info != null)
                {
                    obj = ret_info.FindObject(name);
                }
                ret_info = null;
            }, cache));

            if (cb != null)
            {
                cb(obj);
            }
            obj = null;
        }

        /// <summary>
        /// Releases and removes only entries whose load has finished, so waiters on entries still
        /// loading still get them. Keys are collected first because the dictionary can't change
        /// while it is being enumerated.
        /// </summary>
        public static void ReleaseAssetBundle()
        {
            List<string> removeList = new List<string>();
            foreach (KeyValuePair<string, LoadInfo> entry in m_loadInfoDic)
            {
                if (entry.Value.loadFinish)
                {
                    entry.Value.Release(true);
                    removeList.Add(entry.Key);
                }
            }

            for(int i = 0;i < removeList.Count;i ++)
            {
                m_loadInfoDic.Remove(removeList[i]);
            }
        }

        /// <summary>
        /// State of one bundle load. main holds the bundle's main asset; if there is none, groups
        /// holds all of its GameObjects, plus any objects later loaded by name through FindObject.
        /// loadFinish tells waiting loaders that ProcessAssetBundle is done with the entry.
        /// </summary>
        public class LoadInfo
        {
            public string abPath;
            public AssetBundle ab;
            public Object main;
            public List<Object> groups;

            public bool loadFinish;

            public LoadInfo()
            {
            }

            /// <summary>
            /// Looks in main, then in groups, by exact object name. Only with a live bundle does it
            /// load the name as a GameObject and keep it, filling main first if it is empty;
            /// otherwise it returns null.
            /// </summary>
            public Object FindObject(string name)
            {
                if (main != null && main.name.Equals(name))
                {
                    return main;
                }
                if (groups != null)
                {
                    for (int i = 0; i < groups.Count; i++)
                    {
                        if (groups[i].name.Equals(name))
                        {
                            return groups[i];
                        }
                    }
                }
                if (ab != null)
                {
                    Object obj = ab.Load(name, typeof(GameObject));
                    if (main == null)
                    {
                        main = obj;
                    }
                    else
                    {
                        if (groups == null)
                        {
                            groups = new List<Object>();
                        }
                        groups.Add(obj);
                    }
                    return obj;
                }
                return null;
            }

            /// <summary>
            /// With destroy, objects are destroyed immediately (assets included) and the bundle is
            /// unloaded along with its loaded objects. Without it, references are only dropped and
            /// the bundle is unloaded while keeping those objects. loadFinish is left unchanged.
            /// </summary>
            public void Release(bool destroy = false)
            {
                if (main != null)
                {
                    if (destroy)
                    {
                        Object.DestroyImmediate(main, true);
                    }
                    main = null;
                }

                if (groups != null)
                {
                    for (int i = 0; i < groups.Count; i++)
                    {
                        if (groups[i] != null)
                        {
                            if (destroy)
                            {
                                Object.DestroyImmediate(groups[i], true);
                            }
                            groups[i] = null;
                        }
                    }
                    groups.Clear();
                    groups = null;
                }

                if (ab != null)
                {
                    ab.Unload(destroy);
                }
                ab = null;
            }
        }

        /// <summary>
        /// Example for UI with path "login/LoginWindow" and nothing else: asset_name is
        /// "LoginWindow" and asset_bundle_path is "Prefabs_UI/login/LoginWindow". With groupName
        /// "common" the bundle path becomes "Prefabs_UI/common", or "Prefabs_UI/common/LoginWindow"
        /// in raw mode.
        /// </summary>
        private static void ProcessLoadPath(AssetType type, ref string path, ref string subPath, ref string groupName, out string asset_name, out string asset_bundle_path)
        {
            AssetConfigInfo config = assetConfig[(int)type];
            bool raw = GlobalVars.Instance.loadAssetMode[(int)type].raw || !GlobalVars.Instance.ExtractResources;

            // Leading or trailing slashes are logged as misuse and trimmed, and the trimmed values
            // flow back to the caller through ref.
            if (path.StartsWith("/") || path.EndsWith("/"))
            {
                UnityEngine.Debug.LogError("path format false, need remove [/]");
                path = path.Trim("/".ToCharArray());
            }

            if (subPath != null)
            {
                if (subPath.StartsWith("/") || subPath.EndsWith("/"))
                {
                    UnityEngine.Debug.LogError("subPath format false, need remove [/]");
                    subPath = subPath.Trim("/".ToCharArray());
                }
            }

            if (groupName != null)
            {
                if (groupName.StartsWith("/") || groupName.EndsWith("/"))
                {
                    UnityEngine.Debug.LogError("groupName format false, need remove [/]");
                    groupName = groupName.Trim("/".ToCharArray());
                }
            }

            asset_name = path;
            // A slash at position 0 is not treated as a separator, matching LoadAssetBundle's name
            // rule.
            int lastPathPos = path.LastIndexOf('/');
            if (lastPathPos > 0)
            {
                asset_name = path.Substring(lastPathPos + 1);
            }

            asset_bundle_path = path;
            if (groupName != null)
            {
                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                strBuilder.Remove(0, strBuilder.Length);
                if (subPath != null)
                {
                    // The type folder is prefixed only when the string does not already contain it
                    // somewhere, so "Prefabs_UI/common" is kept as it is.
                    if (!subPath.Contains(config.pathRoot))
                    {
                        strBuilder.Append(config.pathRoot).Append("/").Append(subPath);
                    }
                    else
                    {
                        strBuilder.Append(subPath);
                    }
                    strBuilder.Append("/").Append(groupName);
                }
                else
                {
                    if (!groupName.Contains(config.pathRoot))
                    {
                        strBuilder.Append(config.pathRoot).Append("/").Append(groupName);
                    }
                    else
                    {
                        strBuilder.Append(groupName);
                    }
                }

                // Outside raw mode, the group path names the bundle and the asset is later picked
                // from it by name. Raw mode loads from Resources instead, so the asset name is
                // appended.
                if (raw)
                {
                    strBuilder.Append("/").Append(asset_name);
                }
                asset_bundle_path = strBuilder.ToString();
            }
            else
            {
                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                strBuilder = strBuilder.Remove(0, strBuilder.Length);
                if (subPath != null)
                {

                    if (!subPath.Contains(config.pathRoot))
                    {
                        strBuilder.Append(config.pathRoot).Append("/").Append(subPath);
                    }
                    else
                    {
                        strBuilder.Append(subPath);
                    }
                    strBuilder.Append("/").Append(path);
                }
                else
                {
                    if (!path.Contains(config.pathRoot))
                    {
                        strBuilder.Append(config.pathRoot).Append("/").Append(path);
                    }
                    else
                    {
                        strBuilder.Append(path);
                    }
                }
                asset_bundle_path = strBuilder.ToString();
            }
        }

        /// <summary>
        /// Loads through Resources synchronously on the coroutine's first step, calls back
        /// (possibly with null) and ends without waiting a frame.
        /// </summary>
        private static IEnumerator LoadResourceAsset(string path, System.Action<Object> cb = null)
        {
            Object obj = LoadResource(path);
            if (cb != null)
            {
                cb(obj);
            }
            obj = null;
            yield break;
        }

        /// <summary>
        /// With caching, a registered entry for the path skips loading entirely, and the coroutine
        /// only waits for its loadFinish. Otherwise a new entry is created and, when caching,
        /// registered before the first yield, so later requests for the same path wait on it
        /// instead of loading again.
        /// </summary>
        private static IEnumerator _LoadAssetBundle(string path, System.Action<LoadInfo> cb, bool cache)
        {
            LoadInfo info = null;
            if (!cache || !m_loadInfoDic.TryGetValue(path, out info))
            {
                if (info == null)
                {
                    info = new LoadInfo();
                    info.abPath = path;
                    if (cache)
                    {
                        m_loadInfoDic.Add(path, info);
                    }
                }

                // 检查下载资源版本
                bool ret_download = false;
                // Checks the optional download for "<path>.data". Only a Finish state lets the
                // bundle be read; otherwise the entry is marked finished with no objects.
                yield return MainRoot.Instance.StartCoroutine(ManifestManager.Instance.CheckOptionalResFiles(
                    new List<string>() { string.Format("{0}.data", path) },
                    (dfg) =>
                    {
                        ret_download = (dfg.downloadingStatus == DownloadManager.DownloadFileState.Finish);
                    }, false));
                // Waits while more than 30 reads are in flight or this path is already being read.
                // With exactly 30 in flight a new read may still start, so up to 31 can run at
                // once.
                while (loading_list.Count > 30 || loading_list.Contains(path))
                    yield return null;

                loading_list.Add(path);
                AssetBundle assetBundle = null;
                if (ret_download)
                {
                    bool abort_quit = false;
                    int try_times = 0;
                    // Up to three attempts are made, and a WWW error or missing bytes simply leads
                    // to another attempt.
                    while (assetBundle == null && try_times < 3)
                    {
                        ++try_times;
                        if (try_times > 1)
                        {
                            Debug.LogWarning(new System.Text.StringBuilder().AppendFormat("load assetbundle ({0}) failed, try_times = {1}", path, try_times));
                        }
                        using (WWW www = new WWW(GetAssetUrl(path)))
                        {
                            yield return www;
                            if (www.error == null && www.bytes != null)
                            {
                                try
                                {
                                    // An exception here sets abort_quit; once the retry loop ends,
                                    // a quit window is shown.
                                    assetBundle = www.assetBundle;
                                }
                                catch (System.Exception e)
                                {
                                    Debug.LogException(e);
                                    Debug.LogError(new System.Text.StringBuilder().AppendFormat("load ({0}) failed", path));
                                    assetBundle = null;
                                    abort_quit = true;
                                }
                            }
                            else
                            {
                                Debug.LogError(new System.Text.StringBuilder().AppendFormat("load ({0}) failed : {1}", path, www.error));
                            }
                        }
                    }
                    if (abort_quit)
                    {
                        UIManager.Instance.PopupQuitGameWindow(Locale.Text.s_LoadAssetFailedQuit);
                        // Waits float.MaxValue seconds, so this coroutine never resumes and its
                        // callback never fires.
                        yield return new WaitForSeconds(float.MaxValue);
                    }
                    else if (assetBundle == null)
                    {
                        Debug.LogError(new System.Text.StringBuilder().AppendFormat("load assetbundle ({0}) failed, try_times = {1}", path, try_times));
                    }
                }
                // Fills the entry. With a null bundle, the entry is only marked finished.
                ProcessAssetBundle(path, assetBundle, ref info, cache);
                if (assetBundle != null)
                {
                    // Unload(false) frees the bundle file while keeping the objects already taken
                    // into the entry.
                    assetBundle.Unload(false);
                }
                assetBundle = null;

                loading_list.Remove(path);
            }

            // Covers the cached case where another coroutine owns the load.
            while (!info.loadFinish)
            {
                yield return null;
            }

            if (cb != null)
            {
                cb(info);
            }
            // Uncached entries are dropped right after the callback without destroying their
            // objects, so callers must take what they need inside the callback.
            if (!cache)
            {
                info.Release(false);
            }
            info = null;
        }

        /// <summary>
        /// Works like _LoadAssetBundle but blocks: there is no download check, throttling or retry.
        /// A cached entry whose load hasn't finished is loaded again here rather than waited on.
        /// </summary>
        private static void _LoadAssetBundleSync(string path, System.Action<LoadInfo> cb, bool cache)
        {
            LoadInfo info = null;
            if (!cache || !m_loadInfoDic.TryGetValue(path, out info) || !info.loadFinish)
            {
                if (info == null)
                {
                    info = new LoadInfo();
                    info.abPath = path;
                    if (cache)
                    {
                        m_loadInfoDic.Add(path, info);
                    }
                }

                AssetBundle assetBundle = null;
                try
                {
                    // Reads the bundle file from the plain path GetAssetUrl resolves. Any
                    // exception is logged and treated as no bundle.
                    assetBundle = DorneLix.Util.FileSystem.ReadAssetBundleFile(GetAssetUrl(path).Replace("file:///", string.Empty));
                }
                catch (System.Exception e)
                {
                    Debug.LogException(e);
                    Debug.LogError(new System.Text.StringBuilder().AppendFormat("load ({0}) failed", path));
                    assetBundle = null;
                }
                ProcessAssetBundle(path, assetBundle, ref info, cache);
                if (assetBundle != null)
                {
                    assetBundle.Unload(false);
                }
                assetBundle = null;
            }

            if (cb != null)
            {
                cb(info);
            }
            if (!cache)
            {
                info.Release(false);
            }
            info = null;
        }

        /// <summary>
        /// Fills the info registered for path. An unfinished passed info is cleared and its objects
        /// destroyed first. When caching, info is replaced by the dictionary entry if one is still
        /// registered, and the passed one is still marked finished so anything polling it stops waiting.
        /// </summary>
        private static void ProcessAssetBundle(string path, AssetBundle assetBundle, ref LoadInfo info, bool cache)
        {
            if (assetBundle == null)
            {
                UnityEngine.Debug.LogWarning(string.Format("asset bundle is null|path={0}|[ProcessAssetBundle]", path));
            }
            // If the passed entry is still unfinished, objects from any earlier fill are destroyed
            // first.
            LoadInfo removedInfo = info;
            if (!removedInfo.loadFinish)
            {
                removedInfo.Release(true);
            }
            // When not caching, TryGetValue is skipped and the passed entry is filled. When
            // caching and the path is no longer registered, TryGetValue fails and the passed entry
            // is left unfilled.
            LoadInfo cachedInfo = info;
            if (!cache || m_loadInfoDic.TryGetValue(path, out cachedInfo))
            {
                info = cachedInfo;
                // An entry is filled only once and only from a real bundle: the main asset first,
                // otherwise all GameObjects into groups.
                if (!info.loadFinish && assetBundle != null)
                {
                    info.Release(true);

                    info.main = assetBundle.mainAsset;
                    if (info.main == null)
                    {
                        Object[] objAry = assetBundle.LoadAll(typeof(GameObject));
                        info.groups = new List<Object>();
                        info.groups.AddRange(objAry);
                    }
                }
                // Marked finished even without a bundle, so waiters stop with an empty entry.
                info.loadFinish = true;
            }

            removedInfo.loadFinish = true;
            removedInfo = null;
        }
        #endregion 资源载入
    }
}
