using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

#if UNITY_ANDROID || UNITY_IPHONE
using System.Net;
#else
using System.Net;
#endif

using System.Threading;

namespace DorneLix.Util{
    public class DownloadThread : DownloadBase
    {
        private const int DOWNLOAD_START = 0;
        private const int DOWNLOAD_PAUSE = 1;
        private const int DOWNLOAD_CANCEL = 2;
        private const int DOWNLOAD_STOP = 3;

        private const int DOWNLOAD_WORK_ING = 1;
        private const int DOWNLOAD_WORK_SUSPEND = 2;
        private const int DOWNLOAD_WORK_END = 3;
        private const int DOWNLOAD_WORK_STOP = 4;

        private int control_state;
        private Thread download_thread;

        private ManualResetEvent threadLoadEvent = new ManualResetEvent(false);

        public DownloadThread(DownloadInfo info, DownLoadDelegate download_delegate)
            : base(info, download_delegate)
        {
        }

        public override bool IsRunning
        {
            get
            {
                return (work_state == DOWNLOAD_WORK_ING || start_wait_coroutine != null);
            }
        }

        public override bool IsSuspend
        {
            get
            {
                return control_state == DOWNLOAD_PAUSE;
            }
        }

        //-------------------------------------- public interface --------------------------------------
        public override void SetSpeed(int speed = 0)
        {
            info.speed = speed;
            int speedToInt = speed*1024;
            Interlocked.Exchange(ref m_cur_limit_size_per_unit, speedToInt);
        }

        protected override void DoStart()
        {
            if (control_state == DOWNLOAD_STOP)
                return;

            SetSpeed(info.speed);

            if (download_thread == null)
            {
                control_state = DOWNLOAD_START;
                threadLoadEvent.Reset();
				download_thread = new Thread(this.DownloadFile);
				download_thread.Start();
                Interlocked.Increment(ref DownloadBase.download_thread_count);
            }
            else if (control_state != DOWNLOAD_PAUSE)
            {
                Cancel();
            }

			if (start_wait_coroutine != null)
			{
				downloadLauncher.StopCoroutine(start_wait_coroutine);
			}
			start_wait_coroutine = downloadLauncher.StartCoroutine(StartWork());
        }

        protected override void DoSuspend()
        {
            if (control_state == DOWNLOAD_STOP)
                return;
            if (control_state != DOWNLOAD_START)
                return;
			if (start_wait_coroutine != null)
			{
				downloadLauncher.StopCoroutine(start_wait_coroutine);
				start_wait_coroutine = null;
			}
            Interlocked.Exchange(ref control_state, DOWNLOAD_PAUSE);
        }

        protected override void DoCancel()
        {
            if (control_state == DOWNLOAD_STOP)
                return;
			if (start_wait_coroutine != null)
			{
				downloadLauncher.StopCoroutine(start_wait_coroutine);
				start_wait_coroutine = null;
			}
            if (control_state == DOWNLOAD_PAUSE)
            {
                Interlocked.Exchange(ref control_state, DOWNLOAD_CANCEL);
                threadLoadEvent.Reset();
                threadLoadEvent.Set();
            }
            else
            {
                Interlocked.Exchange(ref control_state, DOWNLOAD_CANCEL);
            }
        }

        protected override void DoStop()
        {
			if (start_wait_coroutine != null)
			{
				downloadLauncher.StopCoroutine(start_wait_coroutine);
				start_wait_coroutine = null;
			}
            Interlocked.Exchange(ref control_state, DOWNLOAD_STOP);
            threadLoadEvent.Reset();
            threadLoadEvent.Set();
			download_thread = null;
        }

        private Coroutine start_wait_coroutine = null;

        IEnumerator StartWork()
        {
            if (control_state != DOWNLOAD_START)
            {
                while (work_state != DOWNLOAD_WORK_END && work_state != DOWNLOAD_WORK_SUSPEND)
                {
                    yield return null;
                }
                if (control_state == DOWNLOAD_PAUSE)
                {
                    Interlocked.Exchange(ref control_state, DOWNLOAD_START);
                    threadLoadEvent.Reset();
                    threadLoadEvent.Set();
                }
                else if (control_state == DOWNLOAD_CANCEL)
                {
                    if (work_state == DOWNLOAD_WORK_SUSPEND)//如果目前是暂停状态,需要手动唤醒
                    {
                        threadLoadEvent.Reset();
                        threadLoadEvent.Set();
                    }
                    while (work_state != DOWNLOAD_WORK_END)
                    {
                        yield return null;
                    }
                    Interlocked.Exchange(ref control_state, DOWNLOAD_START);
                    threadLoadEvent.Reset();
                    threadLoadEvent.Set();
                }
            }
            while (work_state != DOWNLOAD_WORK_ING && work_state != DOWNLOAD_WORK_END)
            {
                yield return null;
            }
            start_wait_coroutine = null;
        }

        private int m_cur_limit_size_per_unit;

        protected void DownloadFile()
        {
            byte[] buffer = new byte[1024];
            int totallen = 0;
            int calclen = 0;
            DateTime lastTime = DateTime.Now;
            while (true)
            {
                if (control_state == DOWNLOAD_STOP)
                    break;
                if (control_state == DOWNLOAD_START)
                {
                    Interlocked.Exchange(ref work_state, DOWNLOAD_WORK_ING);
                    FileStream fs = null;
                    HttpWebRequest request = null;
                    HttpWebResponse response = null;
                    Stream stream = null; ;
                    Interlocked.Exchange(ref download_state, 1);
                    try
                    {
                        FileSystem.CheckTargetPath(info.path);
                        fs = new FileStream(info.path, FileMode.Create);
                        // 对自己的请求添加时间戳，防止被cdn缓存
                        request = (HttpWebRequest)HttpWebRequest.Create(info.url + "?t=" + GameClock.ClientTS.ToString("f0"));
                        request.Timeout = DownloadBase.WebRequest_Timeout;
                        request.ReadWriteTimeout = DownloadBase.WebRequest_ReadWriteTimeout;
	                    response = (HttpWebResponse)(request.GetResponse());
	                    stream = response.GetResponseStream();
	                    int bufferLen = buffer.Length;
	                    totallen = 0;
	                    calclen = 0;
	                    int len = stream.Read(buffer, 0, bufferLen);
	                    Interlocked.Exchange(ref download_state, 0);
	                    lastTime = DateTime.Now;
	                    if (mDownLoadDelegate.delegate_start != null)
	                    {
	                        mDownLoadDelegate.delegate_start(info, this);
	                    }

	                    while (len > 0)
	                    {
	                        fs.Write(buffer, 0, len);
	                        totallen += len;
	                        calclen += len;
	                        Interlocked.Exchange(ref downloaded_size, totallen);
	                        if (control_state == DOWNLOAD_PAUSE)
	                        {
                                Interlocked.Exchange(ref work_state, DOWNLOAD_WORK_SUSPEND);
	                            threadLoadEvent.WaitOne();
                                threadLoadEvent.Reset();
                                Interlocked.Exchange(ref work_state, DOWNLOAD_WORK_ING);
	                        }
	                        if (control_state == DOWNLOAD_STOP)
	                        {
	                            Interlocked.Exchange(ref download_state, 4);
	                            break;
	                        }
	                        else if (control_state == DOWNLOAD_CANCEL)
	                        {
	                            Interlocked.Exchange(ref download_state, 4);
	                            break;
	                        }
	                        if(m_cur_limit_size_per_unit > 0 && (m_cur_limit_size_per_unit <= calclen))
	                        {
	                        	double lem = (DateTime.Now.Subtract(lastTime).TotalMilliseconds);
	                        	int sleep = (int)(1000 - lem);
	                        	if(sleep > 0)
	                        	{
									Thread.Sleep(sleep);
	                            }
	                            calclen = 0;
	                            lastTime = DateTime.Now;
	                        }
	                        if (mDownLoadDelegate.delegate_loading != null)
	                        {
	                            mDownLoadDelegate.delegate_loading(info, this);
	                        }
	                        len = stream.Read(buffer, 0, bufferLen);

	                    }
	                    if (download_state == 0)
	                        Interlocked.Exchange(ref download_state, 5);
                    }
                    catch (System.IO.IOException ex)
                    {
                        Debug.LogException(ex);
                        Interlocked.Exchange(ref download_state, 2);
                    }
                    catch (System.Exception ex)
                    {
                        Debug.LogException(ex);
                        Interlocked.Exchange(ref download_state, 3);
                    }
                    FileSystem.SafeCloseStream(fs);
                    if (stream != null)
                    {
                        stream.Close();
                    }
                    if (response != null)
                    {
                        response.Close();
                    }
                    if (mDownLoadDelegate.delegate_finish!=null)
                    {
                        mDownLoadDelegate.delegate_finish((DownloadBase.eDownloadState)download_state, info, this);
                    }
                    if(control_state != DOWNLOAD_STOP)
                    {
                        Interlocked.Exchange(ref work_state, DOWNLOAD_WORK_END);
                        threadLoadEvent.WaitOne();
                        threadLoadEvent.Reset();
                    }
                }
                else
                {
                    Interlocked.Exchange(ref work_state, DOWNLOAD_WORK_END);
                    threadLoadEvent.WaitOne();
                    threadLoadEvent.Reset();
                }
            }
            Interlocked.Exchange(ref work_state, DOWNLOAD_WORK_STOP);
            Interlocked.Decrement(ref DownloadBase.download_thread_count);
        }
    }
}
