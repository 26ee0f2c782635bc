using System;
using UnityEngine;

/// <summary>
/// Times stretches of loading work. A clock counts the real time from its start and the pieces of
/// work added with Update; Dispose logs both.
/// </summary>
public static class StopWatch
{
    public static Clock Calculate(string name, bool verbose)
    {
        return new Clock(name, verbose);
    }

    public class Clock : IDisposable
    {
        private string mName;
        private bool mVerbose;
        private float mStart;
        private float mTotal;
        private int mCount;
        private bool mDisposed;

        /// <summary>
        /// A verbose clock also logs each piece added.
        /// </summary>
        public Clock(string name, bool verbose)
        {
            mName = name;
            mVerbose = verbose;
            mStart = Time.realtimeSinceStartup;
        }

        public float total { get { return mTotal; } }

        public void Update(float seconds)
        {
            mTotal += seconds;
            ++mCount;
            if (mVerbose)
            {
                Debug.Log(string.Format("[clock] {0}: +{1:F3}s", mName, seconds));
            }
        }

        public void Dispose()
        {
            if (mDisposed)
            {
                return;
            }
            mDisposed = true;
            Debug.Log(string.Format("[clock] {0}: {1:F3}s, {2} pieces {3:F3}s", mName, Time.realtimeSinceStartup - mStart, mCount, mTotal));
        }
    }
}
