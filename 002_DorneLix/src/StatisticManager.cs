/*
 * Instance is set in Awake, so it points to the last StatisticManager awakened and is null before
 * any has awakened. Each window ends when one second has passed. The new pair of Info entries
 * replaces the old pair only at that moment, so cacheInfo is empty during the first second.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix
{
    /// <summary>
    /// Gathers the running figures StatisticPanel shows: once a second, the frame rate and the
    /// managed memory in use.
    /// </summary>
    public class StatisticManager : MonoBehaviour
    {
        public class Info
        {
            public Color color = Color.white;
            public List<string> texts = new List<string>();
        }

        public static StatisticManager Instance { get; private set; }

        public List<Info> cacheInfo = new List<Info>();

        float mElapsed;
        int mFrames;

        void Awake()
        {
            Instance = this;
        }

        void Update()
        {
            // Unscaled time keeps the rate true when Time.timeScale is changed or zero.
            mElapsed += Time.unscaledDeltaTime;
            mFrames++;
            if (mElapsed < 1f)
            {
                return;
            }

            Info frame = new Info();
            // Frames divided by elapsed seconds: 58 frames in 1.02 s gives 56.9.
            frame.texts.Add(string.Format("fps: {0:F1}", mFrames / mElapsed));
            Info memory = new Info();
            memory.color = Color.yellow;
            // GetTotalMemory(false) reads the current figure without forcing a collection.
            // Dividing by 1048576 bytes gives MB.
            memory.texts.Add(string.Format("managed memory: {0:F1} MB", GC.GetTotalMemory(false) / 1048576f));
            // The list is cleared and refilled in place, so it never holds more than the latest
            // two entries.
            cacheInfo.Clear();
            cacheInfo.Add(frame);
            cacheInfo.Add(memory);
            // Resetting both counters starts the next one-second window.
            mElapsed = 0f;
            mFrames = 0;
        }
    }
}
