/*
 * Locates and loads Unity asset bundles and related data for the game: scene prefabs with their
 * shared scene bundle, standalone scene assets, the shared UI font, common and main bundles, and a
 * particle-to-texture dependency table read from XML. Path helpers prefer a file under the
 * persistent data folder and fall back to the read-only streaming-assets copy. The scene loaders
 * use these helpers, then hand the finished download to ProcessLoad, which pulls out the asset and
 * releases the bundle. Loading coroutines run on MainRoot's coroutine host and report their result
 * by callback. A separate thread-pool path reads and decrypts listed resource files in the
 * background into a lock-guarded dictionary that ClearPreloadResData tears down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using DorneLix.Adam;
using DorneLix.Adam.SceneDirectors;
using DorneLix.Util;
using ProtoBuf;
using proto;
using table;
using UnityEngine;
using DorneLix.Adam.Preload;

namespace DorneLix
{
    // 异步资源管理器
    public class BundleManager
    {
        #region 配置
        /// <summary>
        /// Read by ReadParticleDependencyXML from the Texture folder under the effect prefab
        /// directory in streaming assets.
        /// </summary>
        public static string ParticleDependXML = "ParticleDep.xml";

        #region common
        /// <summary>
        /// Bundle file names under PathUICommon: LoadCommonAsset loads the font and common bundles,
        /// and LoadMainAsset loads the main bundle.
        /// </summary>
        public static string UIFontName = "font.data";
        public static string UILoginName = "uilogin.data";
        public static string UIMainName = "uimain.data";
        public static string UICommonName = "uicommon.data";
        public static string PathUICommon = "/Prefabs_UI/CommonData";

        /// <summary>
        /// Subfolders start with a slash because the path helpers join root + subFolder + "/" +
        /// file with no separator of their own.
        /// </summary>
        public static string PathUIPrefab = "/Prefabs_UI";
        public static string PathPlayerPrefab = "/Prefabs_Player";
        public static string PathMonsterPrefab = "/Prefabs_Monster";
        public static string PathScenePrefab = "/Prefabs_Scene";
        public static string PathSceneBundle = "/Scenes";
        public static string PathSystemPrefab = "/Prefabs_System";
        public static string PathEffectPrefab = "/Prefabs_Effect";
        public static string PathSoundPrefab = "/Prefabs_Sound";
        public static string PathTablesData = "/Tables";
        public static string PathSceneWidgetsData = "/SceneWidgets";
        public static string PathBattleGameplayData = "/BattleGameplay";

        //是否需要解压资源的路径，主要是读取无读取权限的路径，例如Application.streamingAssets的路径
        public static List<string> SupportExtractFileDir = new List<string>{ PathSceneWidgetsData, PathBattleGameplayData, PathTablesData, PathUIPrefab };
        public static List<string> DownLoadFileDir = new List<string> { PathSoundPrefab,PathEffectPrefab,PathPlayerPrefab,PathSceneWidgetsData, PathBattleGameplayData,PathUIPrefab,PathMonsterPrefab,PathScenePrefab,PathSceneBundle };
        public static List<string> ForceEmbedded = new List<string> { "Prefabs_Sound/UI/UI_button.data", "SceneWidgets/rig_health_chest.HealthStar.bytes", "BattleGameplay/3v3.bytes", "Prefabs_UI/Activity/activity_normal_panel.data" };
        //游戏资源输出路径
        public static string AppOutputPath = Application.streamingAssetsPath;
        //更新补丁输出路径
        public static string UpdateOutputPath = Application.dataPath + "/../ResData/";

        //本地资源目录路径
        public static string LocalPathRoot = Application.persistentDataPath;
        /// <summary>
        /// Scheme prefix that turns a local filesystem path into a WWW URL; GetBundleLoadUrl and
        /// LoadResFunc strip it again to get a plain path for File.Exists and direct file reads.
        /// </summary>
        private static string m_loadUrlHead = "file:///";
        private static string m_androidStreamloadUrlHead = "jar:file:/";

        #endregion

        #endregion

        private static List<string> m_BundleUIGroupLoadingList = new List<string>();
        private static List<string> m_BundleSceneCommonLoadingList = new List<string>();
        public static Dictionary<string, AssetBundle> sceneBundles = new Dictionary<string, AssetBundle>();

        /// <summary>
        /// Shared UI bundles keyed by file name; each dictionary holds at most its one bundle, and
        /// this class never unloads them.
        /// </summary>
        private static Dictionary<string, AssetBundle> m_BundleListFont = new Dictionary<string, AssetBundle>();
        private static Dictionary<string, AssetBundle> m_BundleListCommon = new Dictionary<string, AssetBundle>();
        private static Dictionary<string, AssetBundle> m_BundleListMain = new Dictionary<string, AssetBundle>();

        /// <summary>
        /// Filled by ReadParticleDependencyXML: particle name mapped to the texture names listed
        /// for it in the XML.
        /// </summary>
        public static Dictionary<string, List<string>> ParticleDependList = new Dictionary<string, List<string>>();

        /// <summary>
        /// Per-resource slot shared by PreLoadResInThread and the workers: key is the path relative
        /// to the data root without .data, loading marks that a worker has claimed it, and data or
        /// exception holds the outcome.
        /// </summary>
        private class ThreadRefValue
        {
            public string key;
            public byte[] data;
            public bool loading;
            public Exception exception;

            public ThreadRefValue(string key)
            {
                this.key = key;
            }
        }

        /// <summary>
        /// Guards threadLoadResDic and also identifies the current preload generation; workers
        /// receive it as their state and stop once it no longer matches, which ClearPreloadResData
        /// triggers by setting it to null.
        /// </summary>
        private static object threadLoadLock = null;
        private static Dictionary<string, ThreadRefValue> threadLoadResDic = null;

        #region LoadResource

        /// <summary>
        /// 加载完成后的回掉("资源名", GameObject)
        /// </summary>
        public delegate void LoadModelFinish(string modelName, GameObject resObj);
        /// <summary>
        /// 加载完成后，资源回调的函数
        /// </summary>
        public delegate void GetResourceObjectFinish(string modelName, UnityEngine.Object resObj);
        public delegate void LoadSingleFinish(UnityEngine.Object retObj);

        /// <summary>
        /// Runs _LoadScene on MainRoot's coroutine host, waits for it, and reports the scene object
        /// together with its resource name; the callback receives null when extraction failed.
        /// </summary>
        public static IEnumerator LoadScene(string resName, BundleManager.LoadModelFinish cbOnLoadFinish)
        {
            GameObject loaded_object = null;
            yield return MainRoot.Instance.StartCoroutine(_LoadScene(resName, (dLoadedObj) => { loaded_object = dLoadedObj; }));

            if (cbOnLoadFinish != null)
            {
                cbOnLoadFinish(resName, loaded_object);
            }
        }

        private static IEnumerator _LoadScene(string modelName, System.Action<GameObject> cbOnLoadFinish)
        {
            // The scene maps table gives the shared folder, e.g. resPath "forest_01" matching
            // prefix "forest" with dir "Forest" loads /Prefabs_Scene/Forest.data here and
            // /Prefabs_Scene/Forest/forest_01_prefab.data below; the shared bundle stays open
            // while the prefab bundle is read so its dependencies can resolve.
            string relativePath = GetSceneCommonPath(modelName);
            string loadPath = GetBundleLoadUrl(PathScenePrefab, relativePath + ".data");
            WWW wwwCommon = new WWW(loadPath);
            yield return wwwCommon;
            AssetBundle ab = wwwCommon.assetBundle;
            GameEvent.Fire(GameEvent.UpdateLoadingPercent, "load scene common data", 0.03f, 0.5f);

            loadPath = GetBundleLoadUrl(PathScenePrefab + "/" + relativePath, modelName + "_prefab.data");
            WWW www = new WWW(loadPath);
            yield return www;
            GameEvent.Fire(GameEvent.UpdateLoadingPercent, "load scene model", 0.03f, 0.5f);

            GameObject sceneObj = null;
            // ProcessLoad extracts the object and unloads the prefab bundle synchronously, so
            // sceneObj is already set when the callback below runs.
            ProcessLoad(www, loadPath, modelName, (retObj) =>
            {
                sceneObj = retObj as GameObject;
            }, null, null, null, false);
            if (cbOnLoadFinish != null)
                cbOnLoadFinish(sceneObj);
            // Unload(false) frees the shared bundle but keeps objects already loaded from it, so
            // the returned scene keeps its resolved references.
            ab.Unload(false);
            wwwCommon.Dispose();
            wwwCommon = null;
            GameEvent.Fire(GameEvent.UpdateLoadingPercent, "finish load secene", 0.03f, 0.5f);
        }

        /// <summary>
        /// Wraps _LoadSceneOther the same way LoadScene wraps _LoadScene, but the result is a plain
        /// Object rather than a GameObject.
        /// </summary>
        public static IEnumerator LoadSceneOther(string resName, BundleManager.GetResourceObjectFinish cbOnLoadFinish, bool cache = false)
        {
            UnityEngine.Object loaded_object = null;
            yield return MainRoot.Instance.StartCoroutine(_LoadSceneOther(resName, (dLoadedObj) => { loaded_object = dLoadedObj; }, false));

            if (cbOnLoadFinish != null)
            {
                cbOnLoadFinish(resName, loaded_object);
            }
        }

        private static IEnumerator _LoadSceneOther(string assetName, System.Action<UnityEngine.Object> cbOnLoadFinish, bool cache = false)
        {
            // An empty subfolder places the file directly under the data root, so assetName
            // carries its own folders, e.g. "Prefabs_Scene/tree" reads
            // <root>/Prefabs_Scene/tree.data.
            string loadPath = GetBundleLoadUrl(string.Empty, assetName + ".data");
            WWW www = new WWW(loadPath);
            yield return www;

            UnityEngine.Object sceneOtherObj = null;
            // The URL itself serves as the name for ProcessLoad's fallback lookup and its failure
            // log.
            ProcessLoad(www, loadPath, loadPath, (retObj) =>
            {
                sceneOtherObj = retObj;
            }, null, null, null, false);
            if (cbOnLoadFinish != null)
                cbOnLoadFinish(sceneOtherObj);
        }

        /// <summary>
        /// Returns at once when IsLoadUIPrefab is set or ExtractResources is off; otherwise loads
        /// the font and common UI bundles once each and keeps them in their dictionaries.
        /// </summary>
        public static IEnumerator LoadCommonAsset()
        {
            if (GlobalVars.Instance.IsLoadUIPrefab || !GlobalVars.Instance.ExtractResources) yield break;

            if (m_BundleListFont.Count <= 0)
            {
                using (WWW www = new WWW(GetBundleLoadUrl(PathUICommon, UIFontName)))
                {
                    yield return www;
                    // When bytes is null nothing is stored, so the dictionary stays empty and the
                    // next call tries again.
                    if (www.bytes != null)
                    {
                        // Checked again after the yield because another running call may have
                        // stored the bundle meanwhile, and a second Add with the same key would
                        // throw.
                        if (!m_BundleListFont.ContainsKey(UIFontName))
                        {
                            AssetBundle ab = www.assetBundle;
                            m_BundleListFont.Add(UIFontName, ab);
                        }
                    }
                }
            }

            if (m_BundleListCommon.Count == 0)
            {
                using (WWW www = new WWW(GetBundleLoadUrl(PathUICommon, UICommonName)))
                {
                    yield return www;
                    if (www.bytes != null)
                    {
                        if (!m_BundleListCommon.ContainsKey(UICommonName))
                        {
                            AssetBundle ab = www.assetBundle;
                            m_BundleListCommon.Add(UICommonName, ab);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same guards and load-once pattern as LoadCommonAsset, applied to the main UI bundle.
        /// </summary>
        public static IEnumerator LoadMainAsset()
        {
            if (GlobalVars.Instance.IsLoadUIPrefab || !GlobalVars.Instance.ExtractResources) yield break;

            if (m_BundleListMain.Count <= 0)
            {
                using (WWW www = new WWW(GetBundleLoadUrl(PathUICommon, UIMainName)))
                {
                    yield return www;
                    if (www.bytes != null)
                    {
                        if (!m_BundleListMain.ContainsKey(UIMainName))
                        {
                            AssetBundle ab = www.assetBundle;
                            m_BundleListMain.Add(UIMainName, ab);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Location of the writable copy: persistent data root + subFolder + "/" + file, where
        /// subFolder is either empty or starts with a slash.
        /// </summary>
        public static string GetBundleLoadPath(string subFolder, string localName)
        {
            return BundleManager.LocalPathRoot + subFolder + "/" + localName;
        }
        public static string GetBundleLoadUrl(string subFolder, string localName)
        {
            // Normalizes e.g. "Tables" to "/Tables"; null and empty stay as they are, so an empty
            // folder gives root + "/" + file.
            if (subFolder != null && subFolder != string.Empty && subFolder.Substring(0, 1) != "/")
            {
                subFolder = "/" + subFolder;
            }

            string LocalFile = string.Format("{0}{1}", m_loadUrlHead, GetBundleLoadPath(subFolder, localName));
            // Strips the scheme to test for the real file; a copy under the persistent root takes
            // precedence over the packaged one in streaming assets.
            if (File.Exists(LocalFile.Replace(m_loadUrlHead, string.Empty)))
                return LocalFile;

            return GetReadOnlyBundleLoadUrl(subFolder, localName);
        }
        public static string GetReadOnlyBundleLoadPath(string subFolder, string localName)
        {
            return BundleManager.AppOutputPath + subFolder + "/" + localName;
        }
        public static string GetReadOnlyBundleLoadUrl(string subFolder, string localName)
        {
            if (subFolder != null && subFolder != string.Empty && subFolder.Substring(0, 1) != "/")
            {
                subFolder = "/" + subFolder;
            }

            if (Application.platform == RuntimePlatform.Android)
            {
                return string.Format("{0}{1}", string.Empty, GetReadOnlyBundleLoadPath(subFolder, localName));
            }

            return string.Format("{0}{1}", m_loadUrlHead, GetReadOnlyBundleLoadPath(subFolder, localName));
        }
        /// <summary>
        /// Returns the dir of the first scene-maps record whose prefix occurs anywhere in resPath,
        /// or an empty string when none matches; record order therefore decides between overlapping
        /// prefixes.
        /// </summary>
        public static string GetSceneCommonPath(string resPath)
        {
            string path = string.Empty;
            List<SceneMapsRecord> sceneMaps = TableManager.Instance.scene_maps_.RecordList;
            if (sceneMaps != null)
            {
                for (int i = 0; i < sceneMaps.Count; i++)
                {
                    if (resPath.Contains(sceneMaps[i].prefix))
                    {
                        path = sceneMaps[i].dir;
                        break;
                    }
                }
            }
            return path;
        }
        /// <summary>
        /// Like GetSceneCommonPath but returns "dir/resPath", e.g. "Forest/forest_01", and returns
        /// resPath unchanged when no prefix matches.
        /// </summary>
        public static string GetSceneSinglePath(string resPath)
        {
            string path = resPath;
            List<SceneMapsRecord> sceneMaps = TableManager.Instance.scene_maps_.RecordList;
            if (sceneMaps != null)
            {
                for (int i = 0; i < sceneMaps.Count; i++)
                {
                    if (resPath.Contains(sceneMaps[i].prefix))
                    {
                        path = string.Format("{0}/{1}", sceneMaps[i].dir, resPath);
                        break;
                    }
                }
            }
            return path;
        }

        #endregion

        #region 特效依赖
        /// <summary>
        /// Reads the packaged XML straight from streaming assets, ignoring any persistent copy, and
        /// expects DependList/par elements, each with one name and any number of tex children; on a
        /// download error it logs and leaves the list untouched.
        /// </summary>
        public static IEnumerator ReadParticleDependencyXML()
        {
            // 检索依赖文件对应的bundle xml
            string path = Application.streamingAssetsPath + PathEffectPrefab + "/Texture/" + ParticleDependXML;
            WWW www = null;
            if (Application.platform == RuntimePlatform.Android)
            {
                // android上此路径带有jar，故不需要在File.Exists中再次处理
                www = new WWW(path);
            }
            else
            {
                www = new WWW("file:///" + path);
            }

            yield return www;

            if (www.error != null)
            {
                Debug.LogError("ReadParticleDependencyXML error = " + www.error);
                yield break;
            }

            string xmlstr = Encoding.UTF8.GetString(www.bytes);
            XmlDocument xml = new XmlDocument();
            // With a null resolver the parser does not fetch external entities or DTDs.
            xml.XmlResolver = null;
            xml.LoadXml(xmlstr);

            XmlNodeList particle_dep_list = xml.SelectNodes("DependList/par");
            foreach (XmlNode elemPath in particle_dep_list)
            {
                List<string> texlist = new List<string>();
                XmlNode particlenameNode = elemPath.SelectSingleNode("name");
                // A par element without a name child makes SelectSingleNode return null, so this
                // line throws and the coroutine ends.
                string particlename = particlenameNode.InnerText;
                XmlNodeList dep_tex_list = elemPath.SelectNodes("tex");
                foreach (XmlNode texPath in dep_tex_list)
                {
                    texlist.Add(texPath.InnerText);
                }

                // For a duplicate name the first entry is kept and an error is logged, so calling
                // this method a second time logs every name as a duplicate.
                if (ParticleDependList.ContainsKey(particlename))
                {
                    Debug.LogError("ParticleDependList already have " + particlename);
                }
                else
                {
                    ParticleDependList.Add(particlename, texlist);
                }
            }

            foreach (string name in ParticleDependList.Keys)
            {
                Debug.Log(name + "list count =" + ParticleDependList[name].Count);
            }
        }

        /// <summary>
        /// Walks obj and all of its descendants depth-first and gives each material the shader that
        /// Shader.Find resolves for the same name; names that cannot be resolved are only logged.
        /// </summary>
        public static void ChangeShader(Transform obj)
        {
            if (obj == null)
            {
                Debug.Log("ChangeShader: obj is null!");
                return;
            }

            // 必须替换gameobject上所有shader,包括子物体上的
            {
                Renderer e = obj.GetComponent<Renderer>();
                if (e != null && e.material != null)
                {
                    // Renderer.materials returns this renderer's own material instances, so the
                    // shader change affects only this renderer.
                    for (int a = 0; a < e.materials.Length; ++a)
                    {
                        Material material = e.materials[a];
                        string shaderName = material.shader.name;

                        if (!string.IsNullOrEmpty(shaderName))
                        {
                            Shader shaderNew = Shader.Find(shaderName);
                            if (shaderNew != null)
                            {
                                material.shader = shaderNew;
                            }
                            else
                            {
                                Debug.LogWarning("unable to refresh shader: " + shaderName + " in material " + material.name);
                            }
                        }
                    }
                }
            }

            {
                SkinnedMeshRenderer e = obj.GetComponent<SkinnedMeshRenderer>();
                if (e != null && e.material != null)
                {
                    for (int a = 0; a < e.materials.Length; ++a)
                    {
                        Material material = e.materials[a];
                        string shaderName = material.shader.name;

                        if (!string.IsNullOrEmpty(shaderName))
                        {
                            Shader shaderNew = Shader.Find(shaderName);
                            if (shaderNew != null)
                            {
                                material.shader = shaderNew;
                            }
                            else
                            {
                                Debug.LogWarning("unable to refresh shader: " + shaderName + " in material " + material.name);
                            }
                        }
                    }
                }
            }

            // The recursion goes as deep as the hierarchy does.
            for (int i = 0; i < obj.childCount; ++i)
            {
                ChangeShader(obj.GetChild(i));
            }
        }
        #endregion

        /// <summary>
        /// Extracts one object from a finished WWW bundle download: the main asset if there is one,
        /// otherwise the asset named bundleName, then calls Unload(false) so the extracted object
        /// survives. The callback always runs, and it receives null on an error, missing bytes or a
        /// missing asset.
        /// </summary>
        static void ProcessLoad(
            WWW www, string bundlePath, string bundleName, LoadSingleFinish delFinish,
            object param1, object param2, object param3, bool addCatch = true
            )
        {
            UnityEngine.Object orgObject = null;

            if (www != null && www.error == null && www.bytes != null)
            {
                AssetBundle bundle = www.assetBundle;
                orgObject = bundle.mainAsset;
                if (orgObject == null)
                {
                    orgObject = bundle.Load(bundleName, typeof(UnityEngine.Object));
                }
                if (orgObject == null)
                    Debug.LogWarning("Loading Fail:" + www.url);

                bundle.Unload(false);

                // The WWW is disposed only on this success branch.
                www.Dispose();
            }
            else
            {
                Debug.LogWarning("load single assetbundle none :" + bundleName);
            }

            if (delFinish != null)
                delFinish(orgObject);
        }

        /// <summary>
        /// Registers each name once and queues a thread-pool worker; every call queues another
        /// worker, and because claiming happens under the lock, concurrent workers split the
        /// pending entries between them.
        /// </summary>
        public static void PreLoadResInThread(List<string> resList)
        {
            // The lock is created lazily, including after ClearPreloadResData has set it to null,
            // and that starts a new worker generation.
            if (threadLoadLock == null)
            {
                threadLoadLock = new object();
            }

            lock (threadLoadLock)
            {
                if (threadLoadResDic == null)
                {
                    threadLoadResDic = new Dictionary<string, ThreadRefValue>();
                }

                for (int i = 0; i < resList.Count; i++)
                {
                    // Names already present are skipped, so each resource is read at most once per
                    // generation even if it is listed again.
                    if (!threadLoadResDic.ContainsKey(resList[i]))
                    {
                        threadLoadResDic.Add(resList[i], new ThreadRefValue(resList[i]));
                    }
                }

                System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(LoadResFunc), threadLoadLock);
            }
        }

        /// <summary>
        /// Worker loop: under the lock it claims every entry not yet marked loading, then reads and
        /// decrypts those files outside the lock. It repeats until a pass finds nothing to claim.
        /// Finished entries stay in the dictionary, still marked loading, holding their data or
        /// exception.
        /// </summary>
        private static void LoadResFunc(object state)
        {
            List<ThreadRefValue> loadingPool = new List<ThreadRefValue>();
            object loadLock = state;

            while (true)
            {
                loadingPool.Clear();

                lock (loadLock)
                {
                    // Stops the worker once ClearPreloadResData has nulled the lock or a newer
                    // lock has replaced it.
                    if (loadLock != threadLoadLock) break;
                    foreach (KeyValuePair<string, ThreadRefValue> pair in threadLoadResDic)
                    {
                        if (!pair.Value.loading)
                        {
                            pair.Value.loading = true;
                            loadingPool.Add(pair.Value);
                        }
                    }
                }

                if( loadingPool.Count <= 0 ) break;

                for (int i = 0; i < loadingPool.Count; i++)
                {
                    try
                    {
                        string assetName = GetBundleLoadUrl(string.Empty, loadingPool[i].key + ".data").Replace(m_loadUrlHead, string.Empty);
                        loadingPool[i].data = FileSystem.Decryption(
                            FileSystem.ReadAssetDataFile(assetName));
                        // Incremented atomically because several workers may finish at once; only
                        // successful reads are counted, and a failure stores its exception
                        // instead.
                        System.Threading.Interlocked.Increment(ref Preloader.Instance.threadLoadedPrefabNum);
                    }
                    catch (Exception e)
                    {
                        loadingPool[i].exception = e;
                    }
                }
            }
        }

        /// <summary>
        /// Ends the current preload generation: nulling the lock makes running workers stop at
        /// their next pass, then the dictionary and all loaded data are dropped, so a later
        /// PreLoadResInThread starts fresh.
        /// </summary>
        public static void ClearPreloadResData()
        {
            if (threadLoadLock != null)
            {
                lock (threadLoadLock)
                {
                    threadLoadLock = null;
                }
            }

            if (threadLoadResDic != null)
            {
                threadLoadResDic.Clear();
                threadLoadResDic = null;
            }
        }
    }
}
