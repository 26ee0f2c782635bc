/*
 * Counts down against Unity's unscaled clock, so a changed time scale does not stretch it.
 * SetTimer(float) stores the interval, marks the timer started and sets the expiry to now plus the
 * interval; IsExpired, GetLeftTime, AddExpireTime and ExpireNow all work on that expiry.
 * SetDateTimer and GetLeftRealTime form a separate wall-clock path through DateTime.Now that
 * leaves the started flag and the expiry alone. Release clears the started flag, so IsExpired
 * returns false until SetTimer runs again.
 */
using UnityEngine;
using System;

namespace DorneLix.Util
{
    public class Timer
    {
        public Timer()
        {
            m_fIntervalTime = 0.0f;
            m_bStart = false;
            m_fExpireTime = 0.0f;
        }

        public bool IsStart()
        {
            return m_bStart;
        }

        public void SetTimer(float fTime)
        {
            m_fIntervalTime = fTime;
            m_bStart = true;
            m_fExpireTime = Time.unscaledTime + m_fIntervalTime;
        }

        public void SetDateTimer(float time)
        {
            m_fIntervalTime = time;
            m_startTime = DateTime.Now;
        }

        /// <summary>
        /// Only the stored interval changes; the running expiry stays where it is until
        /// IsExpired(true) or ResetTimer rearms it.
        /// </summary>
        public void ChangeInterval(float fIntervalTime)
        {
            m_fIntervalTime = fIntervalTime;
        }

        public float GetIntervalTime()
        {
            return m_fIntervalTime;
        }

        public void AddExpireTime(float fTime)
        {
            m_fExpireTime += fTime;
        }

        public void ExpireNow()
        {
            m_fExpireTime = Time.unscaledTime;
        }

        public bool IsExpired(bool bReset)
        {
            // For example, an interval of 2 set at time 10 gives an expiry of 12; a check at 12.5
            // with reset true returns true and rearms to 14.5, counting from the check.
            if (Time.unscaledTime >= m_fExpireTime && m_bStart == true)
            {
                if (bReset == true)
                {
                    m_fExpireTime = Time.unscaledTime + m_fIntervalTime;
                }
                return true;
            }
            return false;
        }

        public void SetTimer(uint uiSeconds, TimerCallBack timerCallBack, params object[] args)
        {
            m_bStart = true;
            m_timerCallBack = timerCallBack;
            m_args = args;
        }

        public float GetLeftTime()
        {
            float nLeft = m_fExpireTime - Time.unscaledTime;
            if (nLeft < 0)
                nLeft = 0;
            return nLeft;
        }
        public float GetLeftRealTime()
        {
            m_currentTime = DateTime.Now;
            System.TimeSpan st_1 = new System.TimeSpan(m_currentTime.Ticks);
            System.TimeSpan st_2 = new System.TimeSpan(m_startTime.Ticks);

            // Duration makes the gap absolute; with an interval of 60 and a start 15 s ago, the
            // result is 45.
            System.TimeSpan result = st_2.Subtract(st_1).Duration();

            float nLeft = m_fIntervalTime - (float)result.TotalSeconds;
            if (nLeft < 0)
                nLeft = 0;
            return nLeft;
        }

        public void Update(bool bLoop)
        {
        }

        public bool EnableCheckTime()
        {
            return m_bStart;
        }

        public void Release()
        {
            m_bStart = false;
        }

        public void ResetTimer()
        {
            // Restarts from the current time with whatever interval is stored.
            SetTimer(m_fIntervalTime);
        }
        private float m_fIntervalTime;
        private bool m_bStart;
        private float m_fExpireTime;
        private TimerCallBack m_timerCallBack;
        private object[] m_args;

        private DateTime m_startTime;
        private DateTime m_currentTime;

    }
}
