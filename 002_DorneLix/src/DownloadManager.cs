/*
 * Downloads game resource files into a cache folder, checks each one against the manifest MD5 and
 * copies it into the save folder. Foreground groups (Update, DynamicDownload) run as coroutines
 * that start one DownloadBase worker per file, up to a thread cap. A single background group
 * reuses one worker to fetch its files one at a time. Worker results are queued under a lock and
 * drained in Update, where DownloadStepCallback sets each file's state, updates every foreground
 * group holding that URL and fires the step and finish delegates. ResServerUrl must be set before
 * Init, and Init before any group starts, because Init builds the remote, cache and save paths.
 */
using System;
using DorneLix.Util;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace DorneLix
{
    public class DownloadManager
    {
        /// <summary>
        /// Per-file outcome. Finish is also a group's downloadingStatus while no failure has been
        /// recorded, and it is the zero value of the enum.
        /// </summary>
        public enum DownloadFileState
        {
            Finish,
            Failed,
            Cancel,
            Timeout,
            NoMemory,
        }

        //下载类型
        public enum DownloadType
        {
            Update,			// Has progress display  更新游戏所需的资源
            BackDownload,	// No progress bar       后台下载
            DynamicDownload,// No progress bar       按需下载
        }

        /// <summary>
        /// Called after each reported file. curr_file_count is the size of the group's finished
        /// list, which counts failed files as well as successful ones, so it can reach
        /// total_file_num while errors remain.
        /// </summary>
        public delegate void DelegateDownloadStep(DownloadFileState state, int curr_file_count, int total_file_num, string downloaded_file = null);
        /// <summary>
        /// Called when a group ends: after its last retry for foreground groups, or when background
        /// work drains.
        /// </summary>
        public delegate void DelegateDownloadFinish(DownloadFileGroup down_thread_group);


        /// <summary>
        /// Snapshot of one worker's result. It is built on the worker callback, queued, and read
        /// later in Update; file_state is only filled in by DownloadStepCallback.
        /// </summary>
        public struct CallBackInfo
        {
            public DownloadBase.eDownloadState state;
            public string url;
            public string path;
            public DownloadFileGroup down_group;
            public DownloadBase worker;
            public DownloadFileState file_state;
            /// <summary>
            /// Never assigned, so it holds default values: null references and the zero value of
            /// each enum, not the constructor's defaults. Callers copy it and overwrite the fields
            /// they need.
            /// </summary>
            public static readonly CallBackInfo defaultInfo;

            /// <summary>
            /// Sets the given transfer state and a Finish file state and leaves every reference
            /// null.
            /// </summary>
            public CallBackInfo(DownloadBase.eDownloadState state = DownloadBase.eDownloadState.download_success)
            {
                this.state = state;
                this.url = null;
                this.path = null;
                this.down_group = null;
                this.worker = null;
                this.file_state = DownloadFileState.Finish;
            }
        }


        /// <summary>
        /// Filled by worker callbacks under m_callback_lock. Update moves its contents into
        /// m_exeCallBackList so that the handlers run outside the lock.
        /// </summary>
        private List<CallBackInfo> m_callBackList = new List<CallBackInfo>();
        private List<CallBackInfo> m_exeCallBackList = new List<CallBackInfo>();
        private object m_callback_lock = new object();

        /// <summary>
        /// Single shared instance; every caller in this document goes through Instance.
        /// </summary>
        public static DownloadManager s_instance = new DownloadManager();
        public static DownloadManager Instance
        {
            get { return s_instance; }
        }

        public bool IsBackdownloadingEnabled
        {
            get { return enable_backdownload; }
        }

        public string remoteDataPath
        {
            get { return m_remoteDataPath; }
        }
        //最大下载线程数
        private int m_max_threads = 30;
        //缓存下载路径
        private string m_cacheDataPath;
        //源服务器下载路径
        private string m_remoteDataPath;
        //下载结果存储路径
        private static string m_saveDataPath;
        //服务器路径
        public string ResServerUrl;
        /// <summary>
        /// Read by CheckBackGroundDownload; turning it off suspends the background worker on the
        /// next check.
        /// </summary>
        private bool enable_backdownload = true;
        /// <summary>
        /// Passed as the speed of every background worker start and applied live by
        /// SetBackDownloadSpeed.
        /// </summary>
        private int back_ground_download_speed_KBps = 0;

        /// <summary>
        /// Maps a WWW error string to a file state. null means success, a message containing the
        /// request-timeout text gives Timeout, and any other text gives Failed.
        /// </summary>
        public static DownloadFileState ErrorCode(string wwwError)
        {
            if (wwwError == null)
            {
                return DownloadFileState.Finish;
            }
            else if (wwwError.Contains("The request timed out"))
            {
                return DownloadFileState.Timeout;
            }
            else
            {
                return DownloadFileState.Failed;
            }
        }

        //下载组列表
        private List<DownloadFileGroup> m_down_group_list = new List<DownloadFileGroup>();
        /// <summary>
        /// Current background group. Its backDownWorker is reused for every file, and
        /// ResumeBackGroundDownload removes each URL from the group before fetching it, so the
        /// group shrinks as work proceeds.
        /// </summary>
        private DownloadFileGroup m_back_down_group;
        /// <summary>
        /// Holds background URLs that have been handed out but not yet downloaded successfully,
        /// either to the background worker or to a foreground group. A successful result removes
        /// the URL. When the background group drains, this group becomes the next background group.
        /// </summary>
        private DownloadFileGroup m_back_down_failed_group;
        /// <summary>
        /// URL the background worker is currently fetching. IsDownloading reads it, and
        /// DownloadFinishCallback calls the background finish delegate only while it is empty.
        /// </summary>
        private HashSet<string> m_back_downloading_list = new HashSet<string>();

        /// <summary>
        /// Seconds since the callback queue was last drained; Update resets it after each drain.
        /// </summary>
        private float m_updatedtime = 0;
        private float m_check_download_exception_timer = 0;
        //检查下载完成列表
        private HashSet<string> downloading_file_list = new HashSet<string>();

        /// <summary>
        /// Set of files fetched together. The URL, path and size lists are parallel by index.
        /// finished_file_List records every URL that has reported any result, and error_file_list
        /// the ones whose last result was not Finish, so a group is complete once every URL has
        /// reported, whether or not it succeeded.
        /// </summary>
        public class DownloadFileGroup
        {
            public long totalDownloadSize = 0;
            private bool stop = false;

            /// <summary>
            /// Worker for background groups only. ResumeBackGroundDownload reuses it by calling
            /// Start with new info, and BackGroundDownloadResFilesCallback passes it on to the next
            /// group.
            /// </summary>
            public DownloadBase backDownWorker = null;
          
            /// <summary>
            /// Completed passes. DownloadFinishCallback adds one after each pass and retries only
            /// while the count is below 3.
            /// </summary>
            public int downloadTryTimes = 0;

            private List<string> download_url_list = new List<string>();
            private List<string> download_path_list = new List<string>();
            private List<long> download_size_list = new List<long>();
            public List<DownloadBase> workerList = new List<DownloadBase>();
            private List<string> finished_file_List = new List<string>();
            private List<string> error_file_list = new List<string>();

            /// <summary>
            /// Read-only wrappers, so outside code cannot change the lists; changes go through
            /// AddFile, RemoveFile and UpdateFile.
            /// </summary>
            public IList<string> downloadUrlList
            {
                get { return download_url_list.AsReadOnly(); }
            }

            public IList<string> downloadPathList
            {
                get { return download_path_list.AsReadOnly(); }
            }

            public IList<string> finishedFileList
            {
                get { return finished_file_List.AsReadOnly(); }
            }

            public IList<string> errorFileList
            {
                get { return error_file_list.AsReadOnly(); }
            }

            public DownloadType type { get; private set; }
            public DelegateDownloadStep delDS { get; private set; }
            public DelegateDownloadFinish delDF { get; private set; }
            /// <summary>
            /// Last non-Finish state reported for any file. It is set to Cancel by Stop and back to
            /// Finish by ResetErrorList.
            /// </summary>
            public DownloadFileState downloadingStatus { get; private set; }

            /// <summary>
            /// Keeps the caller's list objects rather than copies, so AddFile and RemoveFile also
            /// change the lists the caller passed in.
            /// </summary>
            public DownloadFileGroup(DownloadType type,
                  List<string> downloadUrlList,
                  List<string> downloadPathList,
                  List<long> downloadSizeList,
                  DelegateDownloadStep delDS = null,
                  DelegateDownloadFinish delDF = null)
            {
                this.type = type;
                this.download_url_list = downloadUrlList;
                this.download_path_list = downloadPathList;
                this.download_size_list = downloadSizeList;
                this.delDS = delDS;
                this.delDF = delDF;
                downloadingStatus = DownloadFileState.Finish;
            }

            /// <summary>
            /// The size list keeps its empty field initializer here, so TotalDownloadSize returns 0
            /// for groups built this way.
            /// </summary>
            public DownloadFileGroup(DownloadType type, DownloadFileState status)
            {
                this.type = type;
                this.download_url_list = new List<string>();
                this.download_path_list = new List<string>();
                this.delDS = null;
                this.delDF = null;
                this.downloadingStatus = status;
            }

            /// <summary>
            /// Prepares a retry. Each failed URL leaves the finished list, so _StartDownloadGroup
            /// no longer skips it and IsFinish turns false. The first worker found for that URL is
            /// stopped and dropped. Example: 5 files with 2 errors leave 3 finished entries and an
            /// empty error list.
            /// </summary>
            public void ResetErrorList()
            {
                for (int i = 0; i < error_file_list.Count; i++)
                {
                    finished_file_List.Remove(error_file_list[i]);
                    for (int j = 0; j < workerList.Count; j++)
                    {
                        if (workerList[j].downloadUrl.Equals(error_file_list[i]))
                        {
                            workerList[j].Stop();
                            workerList.RemoveAt(j);
                            break;
                        }
                    }
                }
                error_file_list.Clear();
                downloadingStatus = DownloadFileState.Finish;
            }

            /// <summary>
            /// Sets the flag checked by _StartDownloadGroup and DownloadFinishCallback, so no
            /// further files start, no retry happens and the finish delegate is skipped.
            /// </summary>
            public void Stop()
            {
                stop = true;
                for (int i = 0; i < workerList.Count; i++)
                {
                    workerList[i].Stop();
                }
                downloadingStatus = DownloadFileState.Cancel;
            }

            public bool IsStop()
            {
                return stop;
            }

            /// <summary>
            /// Sums downloadedSize over the workers still in workerList; workers dropped by
            /// ResetErrorList no longer count.
            /// </summary>
            public long AlreadyDownloadSize()
            {
                int sum = 0;
                workerList.ForEach(delegate(DownloadBase worker)
                {
                    sum += worker.downloadedSize;
                });
                return sum;
            }

            public long TotalDownloadSize()
            {
                long sum = 0;
                download_size_list.ForEach(delegate(long size)
                {
                    sum += size;
                });
                return sum;
            }

            /// <summary>
            /// Compares counts only. An empty group is finished at once (0 &gt;= 0), and failed
            /// files count as finished.
            /// </summary>
            public bool IsFinish()
            {
                return finished_file_List.Count >= download_url_list.Count;
            }

            /// <summary>
            /// A URL already present is ignored. Only the URL and path lists grow; the size list is
            /// left as it is.
            /// </summary>
            public void AddFile(string url, string path)
            {
                if (download_url_list.Contains(url))
                {
                    return;
                }
                download_url_list.Add(url);
                download_path_list.Add(path);
            }

            /// <summary>
            /// Returns the removed index, or -1 when the URL is absent. The URL is also cleared
            /// from the finished and error lists so the counts stay consistent.
            /// </summary>
            public int RemoveFile(string url)
            {
                int index = download_url_list.IndexOf(url);
                if (index >= 0)
                {
                    download_path_list.RemoveAt(index);
                    download_url_list.RemoveAt(index);
                    finished_file_List.Remove(url);
                    error_file_list.Remove(url);
                }
                return index;
            }

            public bool ContainsFile(string url)
            {
                return downloadUrlList.Contains(url);
            }

            /// <summary>
            /// Ignores URLs outside the group. Any result adds the URL to the finished list once.
            /// Finish clears an earlier error, so a file that failed and then succeeded on retry
            /// leaves the error list. Other states record the error and overwrite
            /// downloadingStatus.
            /// </summary>
            public void UpdateFile(string url, DownloadFileState state)
            {
                if (!downloadUrlList.Contains(url))
                {
                    return;
                }
                if (!finished_file_List.Contains(url))
                {
                    finished_file_List.Add(url);
                }
                if (state == DownloadFileState.Finish)
                {
                    error_file_list.Remove(url);
                }
                else
                {
                    if (!error_file_list.Contains(url))
                    {
                        error_file_list.Add(url);
                    }
                    downloadingStatus = state;
                }
            }

            public int FileNum()
            {
                return download_url_list.Count;
            }

            /// <summary>
            /// Text after the last '/' of the first URL: for example, a URL ending in "/ui/a.ab"
            /// gives "a.ab". Without a slash it returns the first path, and for an empty group a
            /// placeholder text.
            /// </summary>
            public string DownloadingFileName()
            {
                if (download_url_list.Count > 0)
                {
                    int lastIndex = download_url_list[0].LastIndexOf('/');
                    if (lastIndex >= 0)
                    {
                        return download_url_list[0].Remove(0, lastIndex + 1);
                    }
                    return download_path_list[0];
                }
                return "downloading file...";
            }
        }

        /// <summary>
        /// Cached reachability result, refreshed every 5 seconds in Update or on demand through
        /// IsWifi(true).
        /// </summary>
        private static bool m_is_wifi = false;
        /// <summary>
        /// Foreground activity counter. Starting a foreground pass lowers it and finishing one
        /// raises it, and background work may run only at 0 or above. Example: two groups start
        /// (-2), one finishes (-1), and the background stays suspended.
        /// </summary>
        private static int m_back_download_priority = 0;

        private float m_last_check_wifi_time = 0;
		/// <summary>
		/// While above 0, Update skips CheckBackGroundDownload. It is set to 10 seconds after three
		/// background failures in a row.
		/// </summary>
		private float m_sleep_back_download_timer = 0;
        private int m_back_download_failed_counter = 0;
        /// <summary>
        /// Returns the cached value unless real is true, which re-queries Unity first.
        /// </summary>
        public bool IsWifi(bool real = false)
        {
            if (real)
            {
                CheckWifi();
            }
            return m_is_wifi;
        }

        /// <summary>
        /// Sets the DownloadBase globals and the three folder paths. The remote path is built from
        /// ResServerUrl, so that field must already be set.
        /// </summary>
        public void Init(UnityEngine.MonoBehaviour launcher)//传入一个monobehavior
        {
            DownloadBase.downloadType = DownloadBase.eDownLoadType.WWW;//表示使用恶心的uniy发起http请求
            DownloadBase.downloadLauncher = launcher;
			DownloadBase.useSyncDownload = GlobalVars.Instance.DownloadUseSync;
            m_cacheDataPath = ResOper.ResCachePath + "/" + ResOper.DownloadDataFolder;
            m_remoteDataPath = ResServerUrl + "/" + ResOper.DownloadDataFolder;
            m_saveDataPath = FileSystem.GetWriteReadResourcesPath();

        }
        public void EnableBackDownloading(bool enable = true)
        {
            enable_backdownload = enable;
        }
        /// <summary>
        /// Stored for later background starts, and applied at once to the current background worker
        /// if there is one.
        /// </summary>
        public void SetBackDownloadSpeed(int speed = 0)
        {
            back_ground_download_speed_KBps = speed;
            if (m_back_down_group != null && m_back_down_group.backDownWorker != null)
            {
                m_back_down_group.backDownWorker.SetSpeed(back_ground_download_speed_KBps);
            }
        }
        
        /// <summary>
        /// An empty group calls its finish delegate at once and never starts. Background groups
        /// stay out of m_down_group_list, so the fan-out in DownloadStepCallback only reaches
        /// foreground groups.
        /// </summary>
        public void StartDownloadGroup(DownloadFileGroup dfg)
        {
            if (dfg.FileNum() <= 0)
            {
                if (dfg.delDF != null)
                {
                    dfg.delDF(dfg);
                }
                return;
            }
            if (dfg.type != DownloadType.BackDownload)
            {
               
                m_down_group_list.Add(dfg);
            }

            MainRoot.Instance.StartCoroutine(_StartDownloadGroup(dfg));
        }

        /// <summary>
        /// Background groups get one worker, built for the first file; ResumeBackGroundDownload
        /// later reuses that worker for the remaining files. Foreground groups wait for the
        /// background worker to stop running, then start a worker per file that has not yet
        /// reported.
        /// </summary>
        IEnumerator _StartDownloadGroup(DownloadFileGroup dfg)
        {
            if (dfg.type == DownloadType.BackDownload)
            {
                var info = DownloadBase.DownloadInfo.defaultInfo;
                info.url = dfg.downloadUrlList[0];
                info.path = dfg.downloadPathList[0];
                info.requester = dfg;
                info.speed = back_ground_download_speed_KBps;//后台下载的速度
                info.showProgress = false;
                info.downloadType = (int)dfg.type;
                dfg.backDownWorker = DownloadBase.StartDownload(info, new DownloadBase.DownLoadDelegate(null, DownloadResFilesCallbackWrapper, null), false);
                dfg.workerList.Add(dfg.backDownWorker);
            }
            else
            {
                // Lowers the background priority, so CheckBackGroundDownload suspends the
                // background worker while this pass is active.
                DecreaseBackGroundPriority();

                //如果前台其他下载还没有结束，则等待
                while (m_back_down_group != null &&
                    m_back_down_group.backDownWorker != null &&
                    m_back_down_group.backDownWorker.IsRunning)
                {
                    yield return null;
                }
                // Skips URLs already in the finished list. On a retry, only the files cleared by
                // ResetErrorList are fetched again.
                for (int i = 0; i < dfg.downloadUrlList.Count; i++)
                {
                    if (dfg.finishedFileList.Contains(dfg.downloadUrlList[i]))
                    {
                        continue;
                    }

					// Waits while the total worker count across DownloadBase is at the cap of
					// m_max_threads (30).
					while (DownloadBase.downloadThreadCount >= m_max_threads)
                    {
                        yield return null;
                    }

                    // Checked after each wait. A stopped group goes through DownloadFinishCallback
                    // so that its URLs and the priority are released.
                    if (dfg.IsStop())
                    {
                        DownloadFinishCallback(dfg);
                        break;
                    }

                    // The URL moves from the background group into the failed group. If this
                    // foreground attempt fails, the file stays there and is fetched again in the
                    // background, and a success removes it in DownloadStepCallback.
                    if (m_back_down_group != null)
                    {
                        //如果后台正在下载此资源
                        if (m_back_down_group.backDownWorker != null
                            && m_back_down_group.backDownWorker.downloadUrl.Equals(dfg.downloadUrlList[i]))
                        {
                            CancelBackGroundDownload();
                            //等待结束
                            while (m_back_down_group != null
                                && m_back_down_group.backDownWorker != null
                                && (m_back_down_group.backDownWorker.IsRunning
                                    || m_back_down_group.backDownWorker.IsSuspend))
                            {
                                yield return null;
                            }
                        }

                        //从后台组移除，表示已传到前台
                        m_back_down_group.RemoveFile(dfg.downloadUrlList[i]);
                        //同时添加到后台失败组
                        if (m_back_down_failed_group != null)
                        {
                            m_back_down_failed_group.AddFile(
                                dfg.downloadUrlList[i],
                                dfg.downloadPathList[i]);
                        }
                    }

                    // Another group or the background worker is already fetching this URL. Its
                    // result reaches this group through the fan-out loop in DownloadStepCallback,
                    // because the group is in m_down_group_list and holds the URL.
                    if (IsDownloading(dfg.downloadUrlList[i]))
                    {
                        continue;
                    }

                    var info = DownloadBase.DownloadInfo.defaultInfo;
                    info.url = dfg.downloadUrlList[i];
                    info.path = dfg.downloadPathList[i];
                    info.requester = dfg;
                    info.showProgress = true;
                    info.downloadType = (int)dfg.type;
                    var helper = DownloadBase.StartDownload(info,
                        new DownloadBase.DownLoadDelegate(
                            DownLoadResFilesCallbackStart,
                            DownloadResFilesCallbackWrapper,
                            OnDownLoadingProgress),
                        true);
                    dfg.workerList.Add(helper);
					// Released again in DownloadFinishCallback when this group's pass ends.
					downloading_file_list.Add(helper.downloadUrl);
                }
            }
        }

        /// <summary>
        /// Runs on the worker's callback and only queues a snapshot under the lock. It reads the
        /// state from worker.downloadState, not from the state argument, and the owning group from
        /// the worker's requester.
        /// </summary>
        void DownloadResFilesCallbackWrapper(DownloadBase.eDownloadState state, DownloadBase.DownloadInfo info, DownloadBase worker)
        {
            var cbInfo = CallBackInfo.defaultInfo;
            cbInfo.state = worker.downloadState;
            cbInfo.url = worker.downloadUrl;
            cbInfo.path = worker.downloadPath;
            cbInfo.down_group = worker.GetDownloadRequster<DownloadFileGroup>();
            cbInfo.worker = worker;
            lock (m_callback_lock)
            {
                m_callBackList.Add(cbInfo);
            }
        }

        void DownLoadResFilesCallbackStart(DownloadBase.DownloadInfo info, DownloadBase worker)
        {
        }

        // 下载中的进度
        void OnDownLoadingProgress(DownloadBase.DownloadInfo info, DownloadBase worker) {}


        /// <summary>
        /// Replaces both background groups with new ones. Each dictionary key becomes remote path +
        /// "/" + key and cache path + "/" + key, with "//" collapsed in the cache path; the
        /// dictionary values are not used.
        /// </summary>
        public void AddBackGroundDownloadFiles(Dictionary<string, long> filenames)
        {
            m_back_down_group = new DownloadFileGroup(DownloadType.BackDownload,
                new List<string>(), new List<string>(), new List<long>(),
                null, BackGroundDownloadResFilesCallback);

            m_back_down_failed_group = new DownloadFileGroup(DownloadType.BackDownload,
                new List<string>(), new List<string>(), new List<long>(),
                null, BackGroundDownloadResFilesCallback);

            foreach (var fileName in filenames)
            {
                m_back_down_group.AddFile(m_remoteDataPath + "/" + fileName.Key,
                                          (m_cacheDataPath + "/" + fileName.Key).Replace("//", "/"));
            }

            StartDownloadGroup(m_back_down_group);
        }
        /// <summary>
        /// Must be called every frame. It drains queued worker results at most every 0.02 s,
        /// refreshes the wifi flag every 5 s, and re-checks background work unless the failure
        /// sleep is active.
        /// </summary>
        public void Update()
        {
            m_updatedtime += UnityEngine.Time.deltaTime;
            m_check_download_exception_timer += UnityEngine.Time.deltaTime;
            m_last_check_wifi_time += UnityEngine.Time.deltaTime;
			if(m_sleep_back_download_timer > 0) m_sleep_back_download_timer -= UnityEngine.Time.deltaTime;
            // The timer is reset, not reduced, so at 60 fps (about 0.0167 s per frame) the queue
            // is drained every second frame.
            if (m_updatedtime >= 0.02f)//50fps
            {
                m_updatedtime = 0;
                lock (m_callback_lock)
                {
                    if (m_callBackList.Count > 0)
                    {
                        // Results queued while the handlers run wait for the next drain, because
                        // the shared list is released before any handler runs.
                        m_exeCallBackList.Clear();
                        m_exeCallBackList.AddRange(m_callBackList);
                        m_callBackList.Clear();
                    }
                }
                if (m_exeCallBackList.Count > 0)
                {
                    for (int index = 0; index < m_exeCallBackList.Count; index++)
                    {
                        DownloadStepCallback(m_exeCallBackList[index]);
                    }
                    m_exeCallBackList.Clear();
                }
            }
            if (m_check_download_exception_timer >= 10)
            {
                m_check_download_exception_timer = 0;
            }

            if (m_last_check_wifi_time >= 5)
            {
                m_last_check_wifi_time = 0;
                CheckWifi();
            }

            
            if (m_sleep_back_download_timer <= 0)
            {
                CheckBackGroundDownload();
            }

            if (downloading_file_list.Count > 0)
            {
            }
        }

        
        //下载任务线程退出时调用
        void DownloadStepCallback(CallBackInfo cbInfo)
        {
            // Handles one worker result on the main thread. It sets the file state, verifies and
            // moves the file, updates the owning group and every other foreground group holding
            // the same URL, and starts retries or finish callbacks.
            if (cbInfo.down_group.type == DownloadType.BackDownload)
            {
                m_back_downloading_list.Remove(cbInfo.url);//从正在下载的里面移除
            }
            else
            {
                cbInfo.worker.Stop();//停止下载任务
            }
           
           
            // States not listed leave file_state at its zero value, which is Finish.
            switch (cbInfo.state)
            {
                case DownloadBase.eDownloadState.download_fail:
                    cbInfo.file_state = DownloadFileState.Failed;
                    break;
                case DownloadBase.eDownloadState.connect_fail:
                    cbInfo.file_state = DownloadFileState.Failed;
                    break;
                case DownloadBase.eDownloadState.connect_timeout:
                    cbInfo.file_state = DownloadFileState.Timeout;
                    break;
                case DownloadBase.eDownloadState.write_disk_fail:
                    cbInfo.file_state = DownloadFileState.NoMemory;
                    break;
                case DownloadBase.eDownloadState.download_stop:
                    cbInfo.file_state = DownloadFileState.Cancel;
                    break;
                case DownloadBase.eDownloadState.download_success:
                    cbInfo.file_state = DownloadFileState.Finish;
                    break;
                default:
                    break;
            }
            //从url中找出资源的相对server查询的路径
            var download_url = cbInfo.url;
            // Example: with remote path R and URL R + "/ui/a.ab", relative_url is "ui/a.ab" and
            // the file is saved to the save path + "/ui/a.ab". The same relative path is the
            // manifest key.
            var relative_url = download_url.Replace(m_remoteDataPath + "/", string.Empty);
            var cache_path = cbInfo.path;
            var target_path = m_saveDataPath + "/" + relative_url;//目标的保存路径
            // A reported success still becomes Failed if the cache file is missing or its MD5 does
            // not match the manifest (compared case-insensitively), and NoMemory if the copy
            // throws. If the target already exists, the check and the copy are skipped.
            if (cbInfo.file_state == DownloadFileState.Finish)
            {
                if (!File.Exists(cache_path))
                {
					UnityEngine.Debug.LogWarning("download optional file fail " + cache_path);
                    cbInfo.file_state = DownloadFileState.Failed;
                }
                else
                {
                    if (!File.Exists(target_path))
                    {
                        // md5检查
                        var cache_md5 = FileSystem.GetMD5Hash(cache_path);
                        var manifest = ManifestManager.Instance.GetManifestInfo();
                        if (!manifest.ContainsKey(relative_url) || !cache_md5.Equals(manifest[relative_url].md5, StringComparison.OrdinalIgnoreCase))
                        {
                            if (manifest.ContainsKey(relative_url))
                            {
                                UnityEngine.Debug.LogWarning("download optional file: " + relative_url + " md5 error : remote: " + manifest[relative_url].md5 + " local :" + cache_md5);
                            }
                            else {
                                UnityEngine.Debug.LogWarning("download optional file: " + relative_url + " md5 error : local: " + cache_md5);
                            }
                            cbInfo.file_state = DownloadFileState.Failed;
                        }
                        else
                        {
                            try
                            {
                                FileSystem.CheckTargetPath(target_path);
                                var res_cache_path = m_cacheDataPath + "/" + relative_url;//把这个文件从下载的临时目录转移到资源的正式目录
                                File.Copy(res_cache_path, target_path, true);
                            }
                            catch (Exception)
                            {
                                cbInfo.file_state = DownloadFileState.NoMemory;
                            }
                        }
                    }
                    File.Delete(cache_path);//不论如何，从下载的临时目录删除下载下来的文件
                }
                if (cbInfo.down_group.type == DownloadType.DynamicDownload)
                {
                    UnityEngine.Debug.Log(string.Format("DynamicDownload finished : {0}",relative_url));
                }
            }

            // Only success removes the URL from the background failed group, so failed files stay
            // queued for background retry.
            if (cbInfo.file_state == DownloadFileState.Finish)
            {
                if (m_back_down_failed_group != null)
                {
                    m_back_down_failed_group.RemoveFile(download_url);
                }
				if (cbInfo.down_group.type == DownloadType.BackDownload)
				{
					m_sleep_back_download_timer = 0;
					m_back_download_failed_counter = 0;
				}
            }
            else
            {
                if (cbInfo.down_group.type != DownloadType.BackDownload)
                {
                    UnityEngine.Debug.LogWarning(string.Format("download {0} failed|type={1},state={2},file_state{3}", download_url, cbInfo.down_group.type,cbInfo.state,cbInfo.file_state));
                }
				// Three background failures in a row pause background checks in Update for 10
				// seconds. Example: fail, fail, fail gives counter 3, so the timer becomes 10 and
				// the counter goes back to 0; any success clears both.
				if (cbInfo.down_group.type == DownloadType.BackDownload)
				{
					m_back_download_failed_counter++;
					if (m_back_download_failed_counter >= 3)
					{
						m_sleep_back_download_timer = 10;
						m_back_download_failed_counter = 0;
					}
				}
            }

            // The step delegate is skipped for stopped groups, but the file is still recorded.
            cbInfo.down_group.UpdateFile(download_url, cbInfo.file_state);
            if (!cbInfo.down_group.IsStop() && cbInfo.down_group.delDS != null)
            {
                cbInfo.down_group.delDS(cbInfo.file_state, 
					cbInfo.down_group.finishedFileList.Count, 
					cbInfo.down_group.FileNum(),
					relative_url);
            }

            // For the background group, URLs are removed before fetching, so this turns true once
            // the group has no URLs left.
            if (cbInfo.down_group.IsFinish())
            {
                DownloadFinishCallback(cbInfo.down_group);
            }

            //激活任务组
            if (cbInfo.down_group.type == DownloadType.BackDownload && 
                cbInfo.state == DownloadBase.eDownloadState.download_stop)
            {
                return;
            }
            else
            {
                // Iterates a copy because DownloadFinishCallback removes groups from
                // m_down_group_list, and a retry can add one back during the loop.
                var group_snapshot = new List<DownloadFileGroup>(m_down_group_list);
                for (int i = 0; i < group_snapshot.Count; i++)
                {
                    DownloadFileGroup down_group = group_snapshot[i];
                    if (down_group == cbInfo.down_group)
                    {
                        continue;
                    }
                    if (!down_group.ContainsFile(download_url))
                    {
                        continue;
                    }
                    down_group.UpdateFile(download_url, cbInfo.file_state);
                    if (!down_group.IsStop() && down_group.delDS != null)
                    {
                        down_group.delDS(cbInfo.file_state, 
							down_group.finishedFileList.Count, 
							down_group.FileNum(), 
							relative_url);
                    }
                    if (down_group.IsFinish())
                    {
                        DownloadFinishCallback(down_group);
                    }
                }
            }
        }

        /// <summary>
        /// For a background group, the finish delegate runs only when no background URL is in
        /// flight; that delegate is always set by AddBackGroundDownloadFiles. A foreground pass
        /// releases its URLs and the priority, then retries if it is not stopped, has errors and
        /// has tried fewer than 3 times. Example: errors after pass 1 (tries=1) and pass 2
        /// (tries=2) retry, and after pass 3 the finish delegate runs with the errors still listed.
        /// </summary>
        void DownloadFinishCallback(DownloadFileGroup down_group)
        {
            if (down_group.type == DownloadType.BackDownload)
            {
                if (m_back_downloading_list.Count <= 0)
                {
                    down_group.delDF(down_group);
                }
            }
            else
            {
                UnityEngine.Debug.Log("download finish callback " + down_group.downloadTryTimes.ToString());
                m_down_group_list.Remove(down_group);
                down_group.downloadTryTimes++;
                for (int i = 0; i < down_group.workerList.Count; i++)
                {
                    downloading_file_list.Remove(down_group.workerList[i].downloadUrl);
                }
                IncreaseBackGroundPriority();
                if (!down_group.IsStop())
                {
                    if (down_group.downloadTryTimes < 3 && down_group.errorFileList.Count > 0)
                    {
                        down_group.ResetErrorList();
                        StartDownloadGroup(down_group);
                        UnityEngine.Debug.Log("download res retry " + down_group.downloadTryTimes.ToString());
                    }
                    else
                    {
                        UnityEngine.Debug.Log("download max times" + down_group.downloadTryTimes.ToString());
                        if (down_group.delDF != null)
                        {
                            down_group.delDF(down_group);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stops foreground groups and nulls the tracking collections, so IsDownloading and
        /// StartDownloadGroup throw if called afterwards.
        /// </summary>
        public void OnDestroy()
        {
            for (int i = 0; i < m_down_group_list.Count; i++)
            {
                m_down_group_list[i].Stop();
            }
            m_down_group_list = null;
            downloading_file_list.Clear();
            downloading_file_list = null;
            m_back_downloading_list = null;
        }

        /// <summary>
        /// Counts as wifi only when Unity reports local-area-network reachability; mobile data does
        /// not count.
        /// </summary>
        private bool CheckWifi()
        {
            m_is_wifi = (UnityEngine.Application.internetReachability == UnityEngine.NetworkReachability.ReachableViaLocalAreaNetwork);
            return m_is_wifi;
        }
        /// <summary>
        /// True if a foreground group or the background worker is fetching the URL.
        /// </summary>
        public bool IsDownloading(string url)
        {
            return downloading_file_list.Contains(url) || m_back_downloading_list.Contains(url);
        }
        
        /// <summary>
        /// Once the counter is back at 0 or above, background work may resume at once instead of
        /// waiting for Update.
        /// </summary>
        private void IncreaseBackGroundPriority()
        {
            m_back_download_priority++;
            UnityEngine.Debug.Log("back_ground_download_priority = " + m_back_download_priority);
            if (m_back_download_priority >= 0)
            {
                CheckBackGroundDownload();
            }
        }

        private void DecreaseBackGroundPriority()
        {
            m_back_download_priority--;
            UnityEngine.Debug.Log("back_ground_download_priority = " + m_back_download_priority);
            if (m_back_download_priority < 0)
            {
                CheckBackGroundDownload();
            }
        }

        /// <summary>
        /// Resumes only when every condition holds: no foreground pass is active, wifi is
        /// available, the scene is the main scene and background downloading is enabled. Otherwise
        /// it suspends.
        /// </summary>
        private void CheckBackGroundDownload()
        {
            if (m_back_download_priority >= 0
                && m_is_wifi
                && Scene.SceneManager.current == eSceneState.kMain
                && enable_backdownload)
            {
                ResumeBackGroundDownload();
            }
            else
            {
                SuspendBackGroundDownload();
            }
        }

        /// <summary>
        /// Does nothing without a group or worker, or while the worker is running. A suspended
        /// worker continues where it stopped. Otherwise the first remaining URL is taken out of the
        /// group, recorded in the failed group and marked in flight, and the same worker is started
        /// on it.
        /// </summary>
        private void ResumeBackGroundDownload()
        {
            if (m_back_down_group == null
                || m_back_down_group.backDownWorker == null
                || m_back_down_group.backDownWorker.IsRunning)
            {
                return;
            }

            if (m_back_down_group.backDownWorker.IsSuspend)
            {
                m_back_down_group.backDownWorker.Start();

            }
            else
            {
                if (m_back_down_group.FileNum() <= 0)
                {
                    return;
                }

                var info = DownloadBase.DownloadInfo.defaultInfo;
                info.url = m_back_down_group.downloadUrlList[0];
                info.path = m_back_down_group.downloadPathList[0];
                info.requester = m_back_down_group;
                info.speed = back_ground_download_speed_KBps;
                info.downloadType = (int)m_back_down_group.type;
                m_back_down_group.RemoveFile(info.url);

                if (m_back_down_failed_group != null)
                {
                    //把后台传到前台下载的资源添加到后台失败组，有前台下载失败的话，仍然由后台下载
                    m_back_down_failed_group.AddFile(info.url, info.path);
                }
                m_back_down_group.backDownWorker.Start(info);
                m_back_downloading_list.Add(m_back_down_group.backDownWorker.downloadUrl);
            }
        }

        /// <summary>
        /// Only a running worker is suspended; in any other state this does nothing.
        /// </summary>
        private void SuspendBackGroundDownload()
        {
            if (m_back_down_group == null
                || m_back_down_group.backDownWorker == null
                || !m_back_down_group.backDownWorker.IsRunning)
            {
                return;
            }

            m_back_down_group.backDownWorker.Suspend();
        }

        /// <summary>
        /// Skips workers that have completed or stopped. It clears the in-flight mark, so
        /// IsDownloading no longer reports this URL for the background.
        /// </summary>
        private void CancelBackGroundDownload()
        {
            if (m_back_down_group == null || m_back_down_group.backDownWorker == null
                 || m_back_down_group.backDownWorker.IsComplete || m_back_down_group.backDownWorker.IsStoped)
            {
                return;
            }
            m_back_down_group.backDownWorker.Cancel();
            m_back_downloading_list.Remove(m_back_down_group.backDownWorker.downloadUrl);
        }

        /// <summary>
        /// Runs when the background group drains. If files are still unsuccessful, the failed group
        /// becomes the new background group with the same worker, and a new empty failed group
        /// replaces it; the next ResumeBackGroundDownload picks up from there. When nothing is
        /// left, both groups become null and background downloading ends.
        /// </summary>
        void BackGroundDownloadResFilesCallback(DownloadFileGroup down_thread_group)
        {
            if (m_back_down_failed_group != null && m_back_down_failed_group.FileNum() > 0)
            {
                m_back_down_failed_group.backDownWorker = m_back_down_group.backDownWorker;
                m_back_down_group = m_back_down_failed_group;
                m_back_down_failed_group = new DownloadFileGroup(DownloadType.BackDownload,
                    new List<string>(), new List<string>(), new List<long>(),
                    null, BackGroundDownloadResFilesCallback);
                UnityEngine.Debug.LogWarning("restart back download");
				return;
            }
			if(down_thread_group.IsFinish())
			{
				m_back_down_group = null;
				m_back_down_failed_group = null;
				UnityEngine.Debug.Log("BackGroundDownloading finish!");
				return;
			}
        }
    }
}
