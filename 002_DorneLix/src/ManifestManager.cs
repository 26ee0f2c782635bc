/*
 * Compares a downloaded resource manifest with the files already on the device and downloads
 * missing optional files. Init reads the manifest into a dictionary from file name to file info
 * and sets the cache and remote folder paths from ResServerUrl. ResServerUrl must therefore be set
 * first, and Init must succeed before the other queries are used. CheckOptionalResFiles is a
 * coroutine: it filters the requested names, gives the rest to DownloadManager as one group, and
 * reports progress through GameEvent until the group finishes. Results go to the caller's finish
 * delegate, or to DownloadResFilesCallback when none is given.
 */
using UnityEngine;
using System.Security.Cryptography;
using System;
using System.Text;
using DorneLix.Util;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using table;
using DorneLix.UI;
using DorneLix.Locale;
using DorneLix.Adam;
using FileInfo = DorneLix.Util.ResOper.FileInfo;
using FileInfoType = DorneLix.Util.ResOper.FileInfoType;

namespace DorneLix
{
    public class ManifestManager 
    {
        private Dictionary<string, FileInfo> m_dicManifestInfo = new Dictionary<string, FileInfo>();                       // 从服务器下载的数据信息
        private Dictionary<string, FileInfo> m_dicEmbedManifestInfo = new Dictionary<string, FileInfo>();                  // 程序内嵌的数据信息
        public Dictionary<string, FileInfo> dicEmbedUpdateInfoFiles = new Dictionary<string, FileInfo>();                  // 程序内嵌的数据信息更新目录中的文件信息, 优先于程序内嵌

        public string ResServerUrl;             // 资源下载服务器url
        public string VersionStr;               // 版本类型
        public string EmbedVersionStr;          // 内嵌资源版本号
        public string DisplayVersionStr;        // 显示版本号
        string m_cacheDataPath;                 // 缓存目录
        string m_remoteDataPath;                // 远程服务器上下载目录

        public ManifestManager()
        {

        }
        static public ManifestManager s_instance = new ManifestManager();
        public static ManifestManager Instance
        {
            get
            {
                return s_instance;
            }
        }

        void ExitApp(GameObject go)
        {
            SDKManager.Instance.ApplicationQuit();
        }







        public Dictionary<string, FileInfo> GetManifestInfo()
        {
            return m_dicManifestInfo;
        }
        /// <summary>
        /// Increases once for each started download group and is used only to tag the start and
        /// finish log lines of that group.
        /// </summary>
        static int debugDownloadSession = 0;
        /// <summary>
        /// 加载设备中资源文件信息
        /// </summary>
        public bool Init(string remoteManifestFilePath)
        {
            // Both paths use ResServerUrl as it is at the time of the call; a later change has no
            // effect until Init runs again.
            m_cacheDataPath = ResOper.ResCachePath + "/" + ResOper.DownloadDataFolder;
            m_remoteDataPath = ResServerUrl + "/" + ResOper.DownloadDataFolder;
            string manifestPath = remoteManifestFilePath;
            // A null argument falls back to the file list under the local version path.
            if (manifestPath == null)
                manifestPath = ResOper.LocalVersionPath + "/" + ResOper.ResFileListName;

            if (!File.Exists(manifestPath))
            {
                Debug.LogWarning("update.info not exist");
                return false;
            }

            // Cleared before reading, so entries from an earlier manifest are gone even when this
            // read fails.
            m_dicManifestInfo.Clear();
            if (!ResOper.ReadInfoFileToDic(manifestPath, m_dicManifestInfo))
            {
                Debug.LogWarning("read update.info exception");
                return false;
            }

            return true;
        }
        public Dictionary<string, long> GetAllOptionalResFiles()
        {
            Dictionary<string, long> optionalResFiles = new Dictionary<string, long>();
            foreach (var pairInfo in m_dicManifestInfo)
            {
                // Lists only optional entries that have no file with that name under
                // persistentDataPath; the value is the size from the manifest.
                if (pairInfo.Value.type == FileInfoType.optional)
                {
                    string localPath1 = Application.persistentDataPath + "/" + pairInfo.Key;
                    if (File.Exists(localPath1))
                        continue;
                    optionalResFiles.Add(pairInfo.Key, pairInfo.Value.size);
                }


            }

            Debug.LogWarning("all optional file count: " + optionalResFiles.Count);
            return optionalResFiles;

        }
        public IEnumerator CheckOptionalResFiles(List<string> filenames, DownloadManager.DelegateDownloadFinish down_finish_del, bool m_ignore_out_manifest = false)
        {
            Dictionary<string, long> listUpdateFiles = new Dictionary<string, long>();         // 需要更新或新增的文件(缓存数据目录下)
            List<string> listDownloadFileUrls = new List<string>();
            List<string> listDownloadFiles = new List<string>();
            List<long> listDownloadFileLengths = new List<long>();
            List<string> listOptionalResMiss = new List<string>();
            // A requested name is skipped if it is a required file, already exists under
            // persistentDataPath, or is in dicEmbedUpdateInfoFiles with the same md5. The rest are
            // queued with their manifest size. Names must not repeat, because Dictionary.Add
            // throws on a duplicate key.
            for (int i = 0; i < filenames.Count; i++)
            {
                string filename = filenames[i];
                FileInfo fileinfo;
                if (!m_dicManifestInfo.TryGetValue(filename, out fileinfo))
                {
                    // With m_ignore_out_manifest set, names missing from the manifest are skipped
                    // without failing the request.
                    if (!m_ignore_out_manifest)
                    {
                        Debug.LogWarning("optional res not in manifest: " + filename);
                        listOptionalResMiss.Add(filename);
                    }
                    continue;
                }
                if (fileinfo.type == FileInfoType.require)
                    continue;

				string local_path = Application.persistentDataPath + "/" + filename;
				if(File.Exists(local_path))
					continue;

                if (dicEmbedUpdateInfoFiles.ContainsKey(filename) && fileinfo.md5.Equals(dicEmbedUpdateInfoFiles[filename].md5))
                    continue;

                listUpdateFiles.Add(filename, fileinfo.size);
            }
            // Any name missing from the manifest fails the whole request before anything
            // downloads: the manifest keys are logged and a Failed group is reported.
            if (listOptionalResMiss.Count > 0)
            {
                StringBuilder sb = new StringBuilder(m_dicManifestInfo.Count.ToString() + ":");
                foreach (var pairInfo in m_dicManifestInfo)
                    sb.Append(pairInfo.Key).Append(";");

                Debug.Log(sb.ToString());
                DownloadManager.DownloadFileGroup dfg = new DownloadManager.DownloadFileGroup(DownloadManager.DownloadType.DynamicDownload, DownloadManager.DownloadFileState.Failed);
                if (down_finish_del != null)
                    down_finish_del(dfg);
                else
                    DownloadResFilesCallback(dfg);
                yield break;
            }



            // Builds three lists kept parallel by index: remote URL, local cache path and expected
            // length. For example, the file "a/b" maps to m_remoteDataPath + "/a/b" and
            // m_cacheDataPath + "/a/b".
            foreach (string curFile in listUpdateFiles.Keys)
            {
                listDownloadFileUrls.Add(string.Format("{0}/{1}", m_remoteDataPath, curFile));
                listDownloadFiles.Add(string.Format("{0}/{1}", m_cacheDataPath, curFile));
                listDownloadFileLengths.Add(listUpdateFiles[curFile]);
            }
            if (listDownloadFiles.Count > 0)
            {
                int session = debugDownloadSession++;
                for (int i = 0; i < listDownloadFileUrls.Count; i++)
                {
                    Debug.Log(String.Format("[{0}] Start Download: {1}",session, listDownloadFileUrls[i]));
                }

                DownloadManager.DownloadFileGroup dfg = new DownloadManager.DownloadFileGroup(DownloadManager.DownloadType.DynamicDownload,
                    listDownloadFileUrls, listDownloadFiles, listDownloadFileLengths,
                    new DownloadManager.DelegateDownloadStep(DownloadStepCallback),
                    down_finish_del != null ? down_finish_del : DownloadResFilesCallback);
                DownloadManager.Instance.StartDownloadGroup(dfg);
                // Fires the loading progress event once per frame while the group runs, then hides
                // the download progress.
                while (!dfg.IsFinish())
                {
                    GameEvent.Fire(GameEvent.UpdateLoadingProgress, dfg);
                    yield return null;
                }
                GameEvent.Fire(GameEvent.ShowDownloadProgress, false);
                Debug.Log(String.Format("[{0}] Download Finished({1})", session, dfg.type.ToString()));
            }
            else
            {
                // When nothing needs downloading, an empty group is still passed to the finish
                // handler, so the caller is notified either way.
                DownloadManager.DownloadFileGroup dfg = new DownloadManager.DownloadFileGroup(DownloadManager.DownloadType.DynamicDownload,
                    new List<string>(), new List<string>(), new List<long>(), null, null);
                if (down_finish_del != null)
                    down_finish_del(dfg);
                else
                    DownloadResFilesCallback(dfg);
            }
        }
        /// <summary>
        /// Ignores its arguments and fires the same percent event with fixed values for every file.
        /// </summary>
        void DownloadStepCallback(DownloadManager.DownloadFileState ret, int curr_file_count, int total_file_num, string downloaded_file)
        {
            // 热更新
            GameEvent.Fire(GameEvent.UpdateLoadingPercent, "update download per file", 0.01f, 0.20f);
        }
        void DownloadResFilesCallback(DownloadManager.DownloadFileGroup dfg)
        {
            // This is the default finish handler; it only logs a warning when a file failed or the
            // group did not reach Finish.
            if (dfg.errorFileList.Count > 0 || dfg.downloadingStatus != DownloadManager.DownloadFileState.Finish)
            {
                Debug.LogWarning("check optional res fail");
                return;
            }
        }
    }
}
