/*
 * Measures frames per second each Update. Frames are counted over windows of at least one second
 * of GameClock time, and the last result is stored in static fields. Between StartRecordFPS and
 * StopRecordFPS, each window's value is also added to a static sum, count, minimum and maximum,
 * which StopRecordFPS can return as average, min and max. A private debug routine looks up a
 * GameObject by the name in ObjectToBeDestroy (or its "(Clone)" copy), destroys it and frees
 * memory; names containing TBLoad or TableManager trigger table reloading or releasing instead.
 */
using UnityEngine;
using System;
using DorneLix.Scene;
using DorneLix.UI;
using DorneLix.GameData;
using DorneLix.Init;
using DorneLix.Adam;

namespace DorneLix {
    public class ShowFPS : UnityEngine.MonoBehaviour {
        // 销毁资源并释放内存
        public bool testDestroyObject = false;

        private string ObjectToBeDestroy = string.Empty; // 回收资源
        private string depth = string.Empty; // 显示深度

        int mFrameCount = 0;
        long mLastFrameTime = 0;

        /// <summary>
        /// Static, so every ShowFPS instance updates the same figures and the static record methods
        /// work without an instance reference.
        /// </summary>
        static int mLastFps = 0;
        static int TotalFps = 0;
        static int RecordCount = 0;
        static int MinFps = 0;
        static int MaxFps = 0;
        static bool isRecordingFps = false;

        void Update() {
            UpdateTick();
        }

        private void TestDestroyObjectAndReleaseMemory() {
            GameObject go = GameObject.Find(ObjectToBeDestroy);
            GameObject go2 = GameObject.Find(ObjectToBeDestroy + "(Clone)");

            // A TBLoad name only reloads the tables and returns; a TableManager name releases the
            // tables and then continues to the memory release below.
            if(go == null && ObjectToBeDestroy.Contains("TBLoad")) {
                Debug.Log("Release " + ObjectToBeDestroy);
                TableManager.Instance.LoadAllTableInThread();
                return;
            }

            if(go == null && ObjectToBeDestroy.Contains("TableManager")) {
                Debug.Log("Release " + ObjectToBeDestroy);
                TableManager.ReleaseAll();
            }

            // When neither object exists, only unused assets and MainRoot memory are released.
            if(go2 == null && go == null) {
                Debug.Log("Destroying " + ObjectToBeDestroy);
                Resources.UnloadUnusedAssets();
                MainRoot.Instance.ReleaseMem();
                return;
            }

            if(go != null) {
                Debug.Log("Destroying " + go.name);
                DestroyImmediate(go, true);
                MainRoot.Instance.ReleaseMem();
            }

            if(go2 != null) {
                Debug.Log("Destroying " + go2.name);
                DestroyImmediate(go2, true);
                MainRoot.Instance.ReleaseMem();
            }
        }

        // 开始统计fps值
        public static void StartRecordFPS() {
            if(!isRecordingFps) {
                TotalFps = 0;
                // MinFps starts at Int32.MaxValue so the first sample replaces it. Calling Start
                // again while recording does not reset the totals.
                MinFps = Int32.MaxValue;
                MaxFps = 0;
                RecordCount = 0;
                isRecordingFps = true;
            }
        }

        // 停止统计fps值
        public static void StopRecordFPS() {
            isRecordingFps = false;
        }

        public static void StopRecordFPS(out int average, out int min, out int max) {
            // Integer division: totals of 175 over 3 windows give 58. With no samples the average
            // is 0, and min keeps its reset value of Int32.MaxValue.
            average = RecordCount > 0 ? TotalFps / RecordCount : 0;
            min = MinFps;
            max = MaxFps;
            isRecordingFps = false;
        }

        void UpdateTick() {
            ++mFrameCount;

            long t = TickToMilliSec(GameClock.now.Ticks);
            // The first tick only seeds the window start, so the first FPS value appears about a
            // second later.
            if(mLastFrameTime == 0) {
                mLastFrameTime = TickToMilliSec(GameClock.now.Ticks);
            }

            // 1秒后刷新fps显示
            if(t - mLastFrameTime >= 1000) {
                // Example: 75 frames over 1250 ms give 75 / 1.25 = 60. Dividing by the real
                // elapsed time keeps the value correct when a window overruns one second.
                int fps = (int)((mFrameCount * 1.0f) / ((t - mLastFrameTime) / 1000.0f));
                mLastFps = fps;
                mFrameCount = 0;
                mLastFrameTime = t;

                if(isRecordingFps) {
                    TotalFps += mLastFps;
                    RecordCount++;
                    MaxFps = MaxFps > mLastFps ? MaxFps : mLastFps;
                    MinFps = MinFps < mLastFps ? MinFps : mLastFps;
                }
            }
        }

        public static long TickToMilliSec(long tick) {
            // TimeSpan.TicksPerMillisecond is 10,000, so 25,000,000 ticks are 2,500 ms.
            return tick / TimeSpan.TicksPerMillisecond;
        }
    }
}
