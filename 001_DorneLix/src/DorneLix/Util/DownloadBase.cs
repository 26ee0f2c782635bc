/*
 * Defines the abstract worker behind file downloads. StartDownload builds a DownloadThread and
 * either starts it at once or leaves it for a later Start. The public Start, Suspend, Cancel and
 * Stop only forward to the abstract Do* hooks, so all threading and I/O is done by the subclass.
 * Progress lives in three int fields, work_state, download_state and downloaded_size. The subclass
 * updates them and the properties here only read them; Start(next) is the one method here that
 * writes any of them.
 */
using UnityEngine;

namespace DorneLix.Util{
    /// <summary>
    /// One download worker: StartDownload makes it for a file (url to path) and reports through its
    /// DownLoadDelegate, maybe from the worker's own thread. The states and sizes are written by the worker
    /// with Interlocked and read here.
    /// </summary>
    public abstract class DownloadBase
    {
        public enum eDownloadState
        {
            /// <summary>
            /// None is what download_state holds before any work starts and after Start(next)
            /// resets it; the state is stored as an int and cast back by downloadState.
            /// </summary>
            None = -1,
            downloading = 0,
            connecting = 1,
            write_disk_fail = 2,
            download_fail = 3,
            download_stop = 4,
            download_success = 5,
            connect_fail = 6,
            connect_timeout = 7,
        }

        public enum eDownLoadType
        {
            Thread = 0,
            WWW = 1,
        }

        /// <summary>
        /// Passed by value, so each worker keeps its own copy; changing the caller's DownloadInfo
        /// after StartDownload does not reach the worker.
        /// </summary>
        public struct DownloadInfo
        {
            public string url;
            public string path;
            public object requester;
            public int speed;
            public bool showProgress;
            public int downloadType;

            public static DownloadInfo defaultInfo
            {
                get { return new DownloadInfo(); }
            }
        }

        public delegate void OnDownloadStart(DownloadInfo info, DownloadBase worker);
        public delegate void OnDownloadFinish(eDownloadState state, DownloadInfo info, DownloadBase worker);
        public delegate void OnDownloading(DownloadInfo info, DownloadBase worker);

        public class DownLoadDelegate
        {
            public OnDownloadStart delegate_start;
            public OnDownloadFinish delegate_finish;
            public OnDownloading delegate_loading;

            public DownLoadDelegate(OnDownloadStart start, OnDownloadFinish finish, OnDownloading loading)
            {
                delegate_start = start;
                delegate_finish = finish;
                delegate_loading = loading;
            }
        }

        /// <summary>
        /// IsComplete and IsStoped compare work_state against these values; work_state starts at 0,
        /// so a new worker is neither complete nor stopped.
        /// </summary>
        private const int WORK_END = 3;
        private const int WORK_STOP = 4;

        /// <summary>Milliseconds for a request to answer, and for each read.</summary>
        public static int WebRequest_Timeout = 10000;
        public static int WebRequest_ReadWriteTimeout = 10000;
        public static eDownLoadType downloadType = eDownLoadType.Thread;
        public static bool useSyncDownload = false;
        /// <summary>Runs the workers' coroutines; set before the first download.</summary>
        public static MonoBehaviour downloadLauncher;
        /// <summary>
        /// Public and writable; the read-only downloadThreadCount property only returns it, and
        /// nothing in this class changes it.
        /// </summary>
        public static int download_thread_count;

        public static int downloadThreadCount
        {
            get { return download_thread_count; }
        }

        /// <summary>A worker for the file; with start false it waits for Start(info).</summary>
        public static DownloadBase StartDownload(DownloadInfo info, DownLoadDelegate download_delegate, bool start)
        {
            // The worker built here is always a DownloadThread; since it can be constructed, it
            // supplies every abstract member of this class.
            DownloadBase worker = new DownloadThread(info, download_delegate);
            if (start)
            {
                worker.Start();
            }
            return worker;
        }

        protected DownloadInfo info;
        protected DownLoadDelegate mDownLoadDelegate;
        protected int work_state;
        protected int download_state = (int)eDownloadState.None;
        protected int downloaded_size;

        protected DownloadBase(DownloadInfo info, DownLoadDelegate download_delegate)
        {
            this.info = info;
            mDownLoadDelegate = download_delegate;
        }

        public abstract bool IsRunning { get; }
        public abstract bool IsSuspend { get; }
        public abstract void SetSpeed(int speed = 0);
        protected abstract void DoStart();
        protected abstract void DoSuspend();
        protected abstract void DoCancel();
        protected abstract void DoStop();

        public bool IsComplete
        {
            get { return work_state == WORK_END; }
        }

        public bool IsStoped
        {
            get { return work_state == WORK_STOP; }
        }

        public string downloadUrl
        {
            get { return info.url; }
        }

        public string downloadPath
        {
            get { return info.path; }
        }

        public eDownloadState downloadState
        {
            get { return (eDownloadState)download_state; }
        }

        public int downloadedSize
        {
            get { return downloaded_size; }
        }

        /// <summary>
        /// Because of the as cast, this returns null both when no requester was given and when the
        /// requester is not a T.
        /// </summary>
        public T GetDownloadRequster<T>() where T : class
        {
            return info.requester as T;
        }

        public void Start()
        {
            DoStart();
        }

        /// <summary>Takes the next file and starts on it (cancelling the one in hand).</summary>
        public void Start(DownloadInfo next)
        {
            // State and size are cleared before DoStart, so a caller polling downloadState or
            // downloadedSize never sees the previous file's result against the new url.
            info = next;
            download_state = (int)eDownloadState.None;
            downloaded_size = 0;
            DoStart();
        }

        public void Suspend()
        {
            DoSuspend();
        }

        public void Cancel()
        {
            DoCancel();
        }

        public void Stop()
        {
            DoStop();
        }
    }
}
