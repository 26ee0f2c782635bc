/*
 * Copies the resources bundled in the read-only resources path into the writable resources path
 * when the embedded build is newer than the installed one, as a chain of Unity coroutines started
 * through MainRoot. ExtractResources reads the bundled build config, the embedded version file and
 * the embedded file list, then compares versions and build numbers before running ExtractPackages.
 * ExtractPackages diffs the new and old file lists, deletes changed files, and hands the list to
 * ExtractFiles. On iOS and Android each directory's .pak is unpacked on a worker thread that
 * checks MD5s through CheckExtractFilesMD5, with shared fields as the handshake; other platforms
 * copy files one by one. Failures set extract_error and stop the chain, and version and config
 * files are committed only after a successful extraction.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Collections;
using UnityEngine;
using DorneLix.Util;
using DorneLix.Adam;


namespace DorneLix.Init
{
    public class ExtractRes
    {
        /// <summary>
        /// The coroutines here return no value, so this public flag is the failure signal;
        /// ExtractResources checks it after nested steps and stops when it is set.
        /// </summary>
        public bool extract_error = false;

        /// <summary>
        /// Numerator for UpdateProgress; the background thread also adds to it through
        /// Interlocked.Add while the main thread reads it.
        /// </summary>
        private int m_ExtractedFiles = 0;
        /// <summary>
        /// Starts at 1 and is overwritten with the real count in ExtractPackages and ExtractFiles
        /// before UpdateProgress divides by it.
        /// </summary>
        private int m_FilesToBeExtracted = 1;
        /// <summary>
        /// Holds the file currently being copied by the per-file loop in ExtractFiles.
        /// </summary>
        private string m_ExtractingFileName = string.Empty;
        /// <summary>
        /// Also serves as the completion flag for ExtractPakThread: ExtractFiles clears it before
        /// starting the thread and polls until the thread sets it.
        /// </summary>
        private bool m_ExtractFilesResult = false; //----either success or failure
        /// <summary>
        /// Entries parsed from the embedded manifest in ExtractPackages, keyed by relative path;
        /// ExtractFiles reads an entry's type when that file fails to load.
        /// </summary>
        private Dictionary<string, DorneLix.Util.ResOper.FileInfo> m_dicFilesInStreamingAssets = new Dictionary<string, DorneLix.Util.ResOper.FileInfo>();

        /// <summary>
        /// Config already in the writable path, or null when it is missing or unreadable, which
        /// forces extraction.
        /// </summary>
        private DorneLix.Util.ResOper.BuildConfig cache_build_config = null;
        /// <summary>
        /// Config bundled with the app; its build_no is compared with the cached one.
        /// </summary>
        private DorneLix.Util.ResOper.BuildConfig embed_build_config = null;
        private string cache_build_file_path = null;
        /// <summary>
        /// Temporary copy of the embedded config; after a successful extraction it is copied over
        /// cache_build_file_path.
        /// </summary>
        private string cache_embed_build_file_path = null;

        /// <summary>
        /// Static, cleared at the start of every ExtractResources run and filled by
        /// CheckPakExtractFiles with embedded-list entries that are missing on disk.
        /// </summary>
        static public List<string> PakFileListNotExist = new List<string>();

        /// <summary>
        /// Directory of the pak being unpacked; CheckExtractFilesMD5 prefixes file names with it on
        /// the worker thread.
        /// </summary>
        private string curExtractRelativePath;
        /// <summary>
        /// Bytes of the current pak handed to the worker thread, which sets this back to null when
        /// it finishes.
        /// </summary>
        public byte[] m_extractByte;
        /// <summary>
        /// Destination root read by the worker thread; set before the thread starts.
        /// </summary>
        public string m_extractPath;

        /// <summary>
        /// Each nested step is started through MainRoot and awaited; a failure logs an error, sets
        /// extract_error and ends this coroutine with yield break, so later steps never run.
        /// </summary>
        public IEnumerator ExtractResources(string platformName)
        {
            m_ExtractFilesResult = true;
            ExtractRes.PakFileListNotExist.Clear();

            //---read config info
            yield return MainRoot.Instance.StartCoroutine(ReadConfigInfo());

            //---fail
            if (null == embed_build_config)
            {
                // ReadConfigInfo leaves embed_build_config null when the bundled config could not
                // be copied or parsed.
                InitGame.Error("Read config info failed", (int)UpdateError.CONFIG_FILE_INFO_ERROR);
                extract_error = true;
                yield break;
            }

            //---read version info
            ManifestManager.Instance.EmbedVersionStr = string.Empty;
            // The embedded version is copied next to the installed one under a "tmp" name so both
            // can be parsed as files; the copy is deleted after the comparison below or in the
            // platform-mismatch branch.
            string embed_version_cache_file = FileSystem.GetWriteReadResourcesPath().Replace('\\', '/') + "/VersionData/" + ResOper.VersionFileName + "tmp";
            yield return MainRoot.Instance.StartCoroutine(ReadEmbedVersionInfo(platformName, embed_version_cache_file));

            //---fail
            if (extract_error)
            {
                // ReadEmbedVersionInfo sets extract_error when it cannot write a default installed
                // version or copy the embedded one.
                yield break;
            }

            InitGame.Info("read version from " + embed_version_cache_file);
            ResOper.VersionInfo inVer = ResOper.ReadVersionFileToVersionInfo(embed_version_cache_file);

            string outfile = FileSystem.GetWriteReadResourcesPath().Replace('\\', '/') + "/VersionData/" + ResOper.VersionFileName;

            InitGame.Info("read version from out " + outfile);

            // If no installed version existed, ReadEmbedVersionInfo has just written a 0.0.0 file
            // for platformName, so a first run compares the embedded version against 0.0.0.
            ResOper.VersionInfo outVer = ResOper.ReadVersionFileToVersionInfo(outfile);
            if (null == inVer || null == outVer)
            {
                extract_error = true;
                yield break;
            }

            ManifestManager.Instance.EmbedVersionStr = string.Format("{0}.{1}.{2}.{3}", inVer.big, inVer.small, inVer.tiny, embed_build_config.build_no);
            GameEvent.Fire(GameEvent.GameVersion, ManifestManager.Instance.EmbedVersionStr);
            if (outVer != null)
            {
                // The installed version is published first; it is replaced by the embedded one
                // only if extraction succeeds.
                ManifestManager.Instance.VersionStr = string.Format("{0}.{1}.{2}", outVer.big, outVer.small, outVer.tiny);
                ManifestManager.Instance.DisplayVersionStr = string.Format("{0}.{1}.{2}.{3}", outVer.big, outVer.small, outVer.tiny, embed_build_config.build_no);
                GameEvent.Fire(GameEvent.GameVersion, ManifestManager.Instance.DisplayVersionStr);
            }

            // Either version file naming a different platform than the running one stops start-up.
            if (inVer.platform != platformName || outVer.platform != platformName)
            {
                InitGame.Error("Read Version Info error: current platform is " + platformName + "but inVer = " + inVer.platform +
                    "; outVer = " + outVer.platform, (int)InitGame.InitGameError.DORNELIX_INITGAME_CHECKVERSIONPLATFORMERROR);
                try
                {
                    // outfile + "tmp" is the same path as embed_version_cache_file, so this
                    // removes the temporary embedded version copy.
                    File.Delete(outfile + "tmp");
                }
                catch (System.Exception ex)
                {
                    InitGame.Exception(ex);
                }
                extract_error = true;
                yield break;
            }

            //---read embed info
            yield return MainRoot.Instance.StartCoroutine(ReadEmbedInfo());
            //---fail
            if (0 == ManifestManager.Instance.dicEmbedUpdateInfoFiles.Count)
            {
                // ReadEmbedInfo leaves the dictionary empty on any failure, so an empty count is
                // how that failure shows here.
                InitGame.Error("read embed info error", (int)UpdateError.EMBED_FILE_INFO_ERROR);
                extract_error = true;
                yield break;
            }

            // Extracts when the embedded version is newer, when no cached config exists, or when
            // build numbers differ in either direction; installed 1.2.3 build 40 against embedded
            // 1.2.3 build 41 extracts, while equal versions and builds keep the existing files.
            if (inVer.CompareTo(outVer) > 0 || null == cache_build_config || embed_build_config.build_no != cache_build_config.build_no)
            {
                GameEvent.Fire(GameEvent.GameVersion, ManifestManager.Instance.EmbedVersionStr);
                string sourcepath = FileSystem.GetReadOnlyResourcesPath().Replace('\\', '/');
                string extractPath = FileSystem.GetWriteReadResourcesPath().Replace('\\', '/');

                // ExtractPackages reports its outcome through m_ExtractFilesResult and
                // extract_error.
                yield return MainRoot.Instance.StartCoroutine(ExtractPackages(sourcepath, extractPath));
                if (m_ExtractFilesResult)
                {
                    // Committing version and config only after success means a failed run leaves
                    // the old values, so the comparison above selects extraction again next time.
                    File.Copy(embed_version_cache_file, outfile, true);
                    File.Copy(cache_embed_build_file_path, cache_build_file_path, true);
                    ManifestManager.Instance.VersionStr = string.Format("{0}.{1}.{2}", inVer.big, inVer.small, inVer.tiny);
                    ManifestManager.Instance.DisplayVersionStr = string.Format("{0}.{1}.{2}.{3}", inVer.big, inVer.small, inVer.tiny, embed_build_config.build_no);
                    GameEvent.Fire(GameEvent.GameVersion, ManifestManager.Instance.DisplayVersionStr);
                }
                else
                {
                    InitGame.Error("extract files failed", 1001);
                    extract_error = true;
                }
            }

            try
            {
                // Runs whether or not extraction happened; a failed delete is only logged.
                File.Delete(embed_version_cache_file);
            }
            catch (System.Exception ex)
            {
                InitGame.Exception(ex);
            }
            
            if (extract_error)
            {
                yield break;
            }

            // The cache path now holds either the config copied just above or the one installed
            // earlier when extraction was skipped.
            InitGame.Instance.build_config = DorneLix.Util.ResOper.ReadBuildConfigFile(cache_build_file_path);
            if (null == InitGame.Instance.build_config)
            {
                InitGame.Error("read extract embed info error: " + cache_build_file_path, (int)UpdateError.EMBED_FILE_INFO_ERROR);
                extract_error = true;
                yield break;
            }

            //---检查策划的pak文件是否都存在，方便策划测试
            yield return MainRoot.Instance.StartCoroutine(CheckPakExtractFiles());
        }


        /// <summary>
        /// 读取打包工具写入的包配置文件
        /// </summary>
        /// <returns></returns>
        private IEnumerator ReadConfigInfo()
        {
            // Starts as an empty config and is set to null on failure; ExtractResources later
            // replaces it with the config read from the cache path.
            InitGame.Instance.build_config = new ResOper.BuildConfig();

            string config_file = FileSystem.GetReadOnlyResourcesPath() + "/" + ResOper.ConfigFileName;
            config_file = config_file.Replace('\\', '/');
            cache_build_file_path = FileSystem.GetWriteReadResourcesPath() + "/" + ResOper.ConfigFileName;
            // The bundled config is copied here and stays as the source of the copy made after a
            // successful extraction.
            cache_embed_build_file_path = cache_build_file_path + ".tmp";
            FileSystem.CheckTargetPath(cache_build_file_path);
            if (File.Exists(cache_build_file_path))
            {
                // A file that exists but fails to parse also leaves cache_build_config null, which
                // forces extraction.
                cache_build_config = ResOper.ReadBuildConfigFile(cache_build_file_path);
            }
            else
            {
                cache_build_config = null;
            }

            // Starts as Finish and is overwritten by the callback once ReadEmbed completes.
            WWWHelperState ret = WWWHelperState.Finish;
            yield return MainRoot.Instance.StartCoroutine(WWWHelper.ReadEmbed(config_file, cache_embed_build_file_path, delegate(WWWHelperState ret1)
            {
                ret = ret1;
            }, false));
            // embed_build_config is not assigned on this path, so on a fresh instance it stays
            // null and ExtractResources reports the failure.
            if (WWWHelperState.Finish != ret)
            {
                InitGame.Error("www read config info failed: " + ret.ToString(), (int)UpdateError.CONFIG_FILE_INFO_ERROR);
                InitGame.Instance.build_config = null;
                yield break;
            }

            embed_build_config = ResOper.ReadBuildConfigFile(cache_embed_build_file_path);

            yield return null;
        }


        /// <summary>
        /// Copies the embedded file list from the read-only path into CacheVersionPath, parses it
        /// into ManifestManager's dicEmbedUpdateInfoFiles, then deletes the copy.
        /// </summary>
        private IEnumerator ReadEmbedInfo()
        {
            ManifestManager.Instance.dicEmbedUpdateInfoFiles.Clear();

            string cacheEmbedInfoFilePath = ResOper.CacheVersionPath + "/" + ResOper.ResEmbedFileListName;
            // An earlier copy is removed first so the file parsed below comes from this read.
            if (File.Exists(cacheEmbedInfoFilePath))
            {
                File.Delete(cacheEmbedInfoFilePath);
            }

            string embedUpdateInfoFilePath = FileSystem.GetReadOnlyResourcesPath().Replace('\\', '/') + "/VersionData/" + ResOper.ResEmbedFileListName;
            FileSystem.CheckTargetPath(cacheEmbedInfoFilePath);
            WWWHelperState ret = WWWHelperState.Finish;
            yield return MainRoot.Instance.StartCoroutine(WWWHelper.ReadEmbed(embedUpdateInfoFilePath, cacheEmbedInfoFilePath, delegate(WWWHelperState ret1)
            {
                ret = ret1;
            }, true));
            if (WWWHelperState.Finish != ret)
            {
                InitGame.Error("extract read embed info failed: " + ret.ToString(), (int)UpdateError.EMBED_FILE_INFO_ERROR);
                yield break;
            }
            else
            {
                InitGame.Info("get embed update info from " + embedUpdateInfoFilePath);
                if (!ResOper.ReadInfoFileToDic(cacheEmbedInfoFilePath, ManifestManager.Instance.dicEmbedUpdateInfoFiles))
                {
                    InitGame.Error("read embed update info list failed", (int)UpdateError.EMBED_FILE_INFO_ERROR);
                    // Drops any partly parsed entries so the caller's empty-count check sees the
                    // failure.
                    ManifestManager.Instance.dicEmbedUpdateInfoFiles.Clear();
                    yield break;
                }

                if (File.Exists(cacheEmbedInfoFilePath))
                {
                    File.Delete(cacheEmbedInfoFilePath);
                }
            }            

            yield break;
        }

        /// <summary>
        /// Makes sure an installed version file exists, then copies the embedded version file into
        /// cache_file for ExtractResources to parse.
        /// </summary>
        private IEnumerator ReadEmbedVersionInfo(string platformName, string cache_file)
        {//---检查写资源路径中是否有version
            string extractPath = FileSystem.GetWriteReadResourcesPath().Replace('\\', '/');
            string outfile = extractPath + "/VersionData/" + ResOper.VersionFileName;
            FileSystem.CheckTargetPath(outfile);
            // A missing installed version is replaced with 0.0.0 for platformName so
            // ExtractResources always has one to read.
            if (!File.Exists(outfile))
            {
                ResOper.VersionInfo defaultOper = new ResOper.VersionInfo(0, 0, 0, platformName, string.Empty);
                if (!ResOper.WriteVersionInfoToVersionFile(defaultOper, outfile))
                {
                    InitGame.Error("extract save default version file failed: " + outfile.ToString(), (int)UpdateError.VERSION_FILE_INFO_ERROR);
                    extract_error = true;
                    yield break;
                }
            }

            string sourcepath = FileSystem.GetReadOnlyResourcesPath().Replace('\\', '/');
            string infile = sourcepath + "/VersionData/" + ResOper.VersionFileName;
            WWWHelperState ret = WWWHelperState.Finish;
            yield return MainRoot.Instance.StartCoroutine(WWWHelper.ReadEmbed(infile, cache_file, delegate(WWWHelperState ret1)
            {
                ret = ret1;
            }, false));
            if (WWWHelperState.Finish != ret)
            {
                InitGame.Error("extract read embed version failed: " + ret.ToString(), (int)UpdateError.EMBED_FILE_INFO_ERROR);

                ManifestManager.Instance.EmbedVersionStr = string.Empty;
                extract_error = true;
                yield break;
            }
        }

        /// <summary>
        /// On iOS and Android every extract directory is unpacked from its .pak and the list is
        /// then cleared, so the per-file loop below does nothing there; other platforms copy each
        /// listed file whose suffix is allowed.
        /// </summary>
        private IEnumerator ExtractFiles(List<string> strLocalFile, string extractpath, string sourcepath)
        {
            // Files with any other suffix are skipped and never counted as extracted.
            List<string> support_extract_suffix = new List<string>(new string[] { ".lua", ".data", ".xml", ".tab", ".dat", ".bytes", ".pak" });
            if (Application.platform == RuntimePlatform.IPhonePlayer || 
                Application.platform == RuntimePlatform.Android)
            {
                m_extractPath = extractpath;

                // Progress total becomes the number of embedded-list entries lying under an
                // extract directory.
                m_FilesToBeExtracted = GetFileToBeExtractedNum();

                for(int i = 0, imax = BundleManager.SupportExtractFileDir.Count; i < imax; ++i)
                {
                    yield return new WaitForEndOfFrame();
                    // All slashes are stripped, so an entry written as "/a/b/" becomes "ab.pak";
                    // sourcepath already ends in "/".
                    string pak = BundleManager.SupportExtractFileDir[i].Replace("/", "") + ".pak";
                    string srcfile = sourcepath + pak;

                    GameEvent.Fire(GameEvent.InitStatus, string.Format(Locale.Text.init_game_extract_pak, pak), "Opening " + pak);
                
                    WWW www = null;
                    if (Application.platform == RuntimePlatform.Android)
                    {
                        www = new WWW(srcfile);
                    }
                    else
                    {
                        www = new WWW("file:///" + srcfile);
                    }
                
                    // Reports load progress once per frame until the read completes.
                    while (!www.isDone)
                    {
                        GameEvent.Fire(GameEvent.InitProgress, www.progress);
                        yield return null;
                    }
                    if (www.error != null)
                    {
                        InitGame.Error(string.Format("Open {0} failed: {1}", pak, www.error), 7);
                        m_ExtractFilesResult = false;
                        extract_error = true;
                        yield break;
                    }
                
                    // The bytes go to the worker through this field before the WWW is disposed.
                    m_extractByte = www.bytes;
                    www.Dispose();
                
                
                    FileSystem.logpath = Application.persistentDataPath + "/extract.log";

                    // Both fields are set before Start because the thread reads the path and sets
                    // the flag; clearing the flag after Start could erase a fast completion.
                    curExtractRelativePath = BundleManager.SupportExtractFileDir[i];
                    m_ExtractFilesResult = false;
                    Thread ExtractThread = new Thread(ExtractPakThread);
                    ExtractThread.Start();

                    InitGame.Info("Extracting " + pak);
                    // Yields every frame until ExtractPakThread sets the flag.
                    while(!m_ExtractFilesResult)
                    {
                        yield return true;
                    }
                    InitGame.Info("Finished extracting " + pak);
                    // The flag only says the thread finished; whether decompression failed comes
                    // from these static fields, which are cleared so the next run starts clean.
                    if (FileSystem.decompressEx != null || FileSystem.decompressExMsg != null)
                    {
                        if (FileSystem.decompressEx != null)
                        {
                            InitGame.Exception(FileSystem.decompressEx);
                        }
                        if (FileSystem.decompressExMsg != null)
                        {
                            InitGame.Error(FileSystem.decompressExMsg, 1001);
                        }
                        FileSystem.decompressEx = null;
                        FileSystem.decompressExMsg = null;
                        DeviceInfoManager.Instance.ExcludeFilesFromiCloud();
                        m_ExtractFilesResult = false;
                        extract_error = true;
                        yield break;
                    }

                    // Runs after each pak, once the worker has released its byte array.
                    System.GC.Collect();
                    DeviceInfoManager.Instance.ExcludeFilesFromiCloud();
                }
                // All counted files are treated as extracted, and the list is cleared so the
                // per-file loop is skipped.
                m_ExtractedFiles = m_FilesToBeExtracted;                
                strLocalFile.Clear();
            }
            else
            {
                m_FilesToBeExtracted = strLocalFile.Count;
            }
        
        
            // Set true before the loop and cleared only when a required file fails to load.
            m_ExtractFilesResult = true;
            foreach (string curFile in strLocalFile)
            {
                string outfile = extractpath + curFile;
                string infile = sourcepath + curFile;
                FileSystem.CheckTargetPath(outfile);
            
                //只需要拷需要动态提取的资源
                string suffix = string.Empty;
                // The suffix starts at the last dot, so "x/y.tab" yields ".tab"; a name with no
                // dot gets no suffix and is skipped.
                if (curFile.LastIndexOf('.') >= 0)
                {
                    suffix = curFile.Substring(curFile.LastIndexOf('.'));
                }
                if (!support_extract_suffix.Contains(suffix))
                {
                    continue;
                }
            
                m_ExtractingFileName = curFile;
            
                WWW www = null;
                if (Application.platform == RuntimePlatform.Android)
                {
                    www = new WWW(infile);   
                }
                else
                {
                    www = new WWW("file:///" + infile);
                }
                yield return www;

                if (null != www.error)
                {
                    // A failed load stops the run only for files typed require; other failures
                    // still count as extracted so progress can finish, and the loop continues
                    // either way.
                    if (ResOper.FileInfoType.require == m_dicFilesInStreamingAssets[curFile].type)
                    {
                        m_ExtractFilesResult = false;
                        InitGame.Error("extract file: " + infile.ToString() + "error: " + www.error, (int)UpdateError.EMBED_RESOURCE_NOT_EXIST);
                    }
                    else
                    {
                        ++m_ExtractedFiles;
                    }
                }
                else
                {
                    // A .pak is written to disk, unpacked into a directory named like it without
                    // ".pak" (for example "ui.pak" into "ui"), and then the archive is deleted.
                    if (curFile.EndsWith(".pak"))
                    {
                        string absPath = outfile;
                        System.IO.File.WriteAllBytes(absPath, www.bytes);
                        FileSystem.DecompressDir(absPath, absPath.Replace(".pak", ""));
                        System.IO.File.Delete(absPath);
                    }
                    else
                    {
                        System.IO.File.WriteAllBytes(outfile, www.bytes);
                    }
                    www.Dispose();
                
                    ++m_ExtractedFiles;
                    // Progress is reported only for files that loaded.
                    UpdateProgress();
                }
            }

        }

        /// <summary>
        /// Counts by substring match, so a key containing two extract directories is counted twice.
        /// </summary>
        int GetFileToBeExtractedNum()
        {
            int fileNum = 0;
            List<string> srcExtractPath = new List<string>();
            for (int i = 0; i < BundleManager.SupportExtractFileDir.Count;i++ )
            {
                var trimExtractPath = BundleManager.SupportExtractFileDir[i].TrimStart("/".ToCharArray());
                srcExtractPath.Add(trimExtractPath);
            }
            foreach (var action in ManifestManager.Instance.dicEmbedUpdateInfoFiles.Keys)
            {
                for (int i = 0; i < srcExtractPath.Count; i++)
                {
                    if (action.Contains(srcExtractPath[i]))
                    {
                        ++fileNum;
                    }
                }
            }
            return fileNum;
        }

        /// <summary>
        /// Called on the worker thread for each extracted file: key "/lua/" plus "main.lua" trims
        /// to "lua/main.lua", and every embedded-list key containing it must exist under
        /// LocalPathRoot with a matching MD5. It returns false on the first missing or mismatched
        /// file, and true even when no key matches.
        /// </summary>
        bool CheckExtractFilesMD5(string pathname)
        {
            string keyName = curExtractRelativePath + Path.GetFileName(pathname);
            keyName = keyName.TrimStart("/".ToCharArray());
            foreach (var action in ManifestManager.Instance.dicEmbedUpdateInfoFiles.Keys)
            {
                if (action.Contains(keyName))
                {
                    string fullname = BundleManager.LocalPathRoot + "/" + action;
                    if (! File.Exists(fullname))
                    {
                        InitGame.Error("Extract file not exist! : " + fullname, 8);
                        return false;
                    }
                    string curr_md5 = FileSystem.GetMD5Hash(fullname);
                    if (ManifestManager.Instance.dicEmbedUpdateInfoFiles[action].md5 != curr_md5)
                    {
                        InitGame.Error("Extract file md5 different! :" + fullname + "packed=" + ManifestManager.Instance.dicEmbedUpdateInfoFiles[action].md5 + "extracted=" + curr_md5, 9);
                        return false;
                    }
                }
            }
            // Interlocked because the main thread reads this counter while the worker updates it.
            Interlocked.Add(ref m_ExtractedFiles, 1);
            return true;
        }

        /// <summary>
        /// Runs on a background thread; the byte array is released before the flag is set, so the
        /// polling coroutine sees completion only afterwards.
        /// </summary>
        void ExtractPakThread()
        {
            FileSystem.DecompressBinaryDir(new MemoryStream(m_extractByte), m_extractPath, CheckExtractFilesMD5);

            m_extractByte = null;
            m_ExtractFilesResult = true;
        }
        


        /// <summary>
        /// Copies the embedded resource list to a temporary file, deletes installed files that
        /// changed or left the list, runs ExtractFiles, and only on success saves the new list over
        /// the old one.
        /// </summary>
        private IEnumerator ExtractPackages(string sourcepath, string extractpath)
        {
            m_ExtractFilesResult = false;

            extractpath = extractpath.Replace('\\', '/');
            sourcepath = sourcepath.Replace('\\', '/');

            string outfile = extractpath + "/VersionData/" + ResOper.ResFileListName;
            string infile = sourcepath + "/VersionData/" + ResOper.ResFileListName;
            string outfile_tmp = outfile + "tmp";

            FileSystem.CheckTargetPath(extractpath + "/VersionData/");
            WWWHelperState ret = WWWHelperState.Finish;
            yield return MainRoot.Instance.StartCoroutine(WWWHelper.ReadEmbed(infile, outfile_tmp, delegate(WWWHelperState ret1)
            {
                ret = ret1;
            }, true));
            if (WWWHelperState.Finish != ret)
            {
                InitGame.Error("extract read update list failed: " + ret.ToString(), 1001);
                extract_error = true;
                yield break;
            }


            // Filled here and read later by ExtractFiles, which uses these keys as its file list.
            m_dicFilesInStreamingAssets.Clear();
            if (!ResOper.ReadInfoFileToDic(outfile_tmp, m_dicFilesInStreamingAssets))
            {
                File.Delete(outfile_tmp);
                InitGame.Error("extract read manifest file failed: " + outfile_tmp, 1001);
                extract_error = true;
                yield break;
            }

            //---将已经改动的资源文件删除
            Dictionary<string, DorneLix.Util.ResOper.FileInfo> dicFilesInOldUpdateInfoList = new Dictionary<string, DorneLix.Util.ResOper.FileInfo>();

            // With no readable old list nothing is deleted.
            if (ResOper.ReadInfoFileToDic(outfile, dicFilesInOldUpdateInfoList))
            {
                foreach (string old_file in dicFilesInOldUpdateInfoList.Keys)
                {
                    bool need_delete = false;
                    // An old entry is deleted when its MD5 differs from the new list or when the
                    // new list no longer has it; matching MD5s keep the file.
                    if (m_dicFilesInStreamingAssets.ContainsKey(old_file))
                    {
                        if (m_dicFilesInStreamingAssets[old_file].md5 != dicFilesInOldUpdateInfoList[old_file].md5)
                        {
                            need_delete = true;
                        }
                    }
                    else
                    {
                        need_delete = true;
                    }
                    if (need_delete)
                    {
                        string deldicFile = BundleManager.LocalPathRoot + "/" + old_file;
                        if (System.IO.File.Exists(deldicFile))
                        {
                            InitGame.Info("Extract Delete file: " + deldicFile);
                            try
                            {
                                // A failed delete is logged and the loop moves on.
                                System.IO.File.Delete(deldicFile);
                            }
                            catch (System.Exception ex)
                            {
                                InitGame.Exception(ex);
                            }
                        }
                    }
                }
            }
            dicFilesInOldUpdateInfoList.Clear();
            dicFilesInOldUpdateInfoList = null;

            // ExtractFiles overwrites this with its own count for the path it takes.
            m_FilesToBeExtracted = m_dicFilesInStreamingAssets.Count;

            //---extract file caches
            yield return MainRoot.Instance.StartCoroutine(ExtractFiles(new List<string>(m_dicFilesInStreamingAssets.Keys), extractpath + "/", sourcepath + "/"));


            //---save manifestfile
            if (m_ExtractFilesResult)
            {
                // On success the ResFileDownloadName file in LocalVersionPath is removed before
                // the new list is saved.
                string downloadFile = ResOper.LocalVersionPath + "/" + ResOper.ResFileDownloadName;
                if (File.Exists(downloadFile))
                {
                    File.Delete(downloadFile);
                }
                // The new list becomes the old list that the next run diffs against.
                File.Copy(outfile_tmp, outfile, true);
            }
            // The temporary list is removed whether or not extraction succeeded.
            File.Delete(outfile_tmp);
        }

        /// <summary>
        /// Records embedded-list entries under an extract directory that are missing from
        /// LocalPathRoot; it matches by prefix, while GetFileToBeExtractedNum matches by substring.
        /// </summary>
        private IEnumerator CheckPakExtractFiles()
        {
            foreach (string pak_dir in BundleManager.SupportExtractFileDir)
            {
                string trim_pak_dir = pak_dir.TrimStart("/".ToCharArray());
                foreach (string pak_file in ManifestManager.Instance.dicEmbedUpdateInfoFiles.Keys)
                {
                    if (pak_file.StartsWith(trim_pak_dir))
                    {
                        string deldicFile = BundleManager.LocalPathRoot + "/" + pak_file;
                        if (!File.Exists(deldicFile))
                        {
                            PakFileListNotExist.Add(pak_file);
                        }
                    }
                }
            }

            yield return null;
        }

        private void UpdateProgress()
        {
            // Skips reporting when the total is zero; 3 of 12 files reports 0.25.
            if (m_FilesToBeExtracted > 0)
            {
                float progress = (float)m_ExtractedFiles / (float)m_FilesToBeExtracted;
                GameEvent.Fire(GameEvent.InitProgress, progress);
            }
        }
    }
}
