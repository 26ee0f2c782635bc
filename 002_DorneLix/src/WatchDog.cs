/*
 * Logs from any thread through one shared instance. Each message is filtered by logLevel before it
 * reaches the Unity console and, when logToDisk is set, is also appended to log.txt.
 */
using System;
using System.IO;
using UnityEngine;

namespace DorneLix
{
    /// <summary>
    /// The log that any thread may write to: each line passes the level filter on its way to the
    /// console, and with logToDisk also goes to log.txt in the persistent data path.
    /// </summary>
    public class WatchDog : MonoBehaviour
    {
        /// <summary>
        /// The order matters: a message shows when logLevel is at or above its level, so None shows
        /// nothing and Log shows everything.
        /// </summary>
        public enum LogLevel
        {
            None,
            Error,
            Warning,
            Log,
        }

        private static WatchDog s_instance = null;
        private static readonly object s_lock = new object();

        public static WatchDog Instance
        {
            get
            {
                // The same lock guards both creation and the file writes.
                lock (s_lock)
                {
                    if (s_instance == null)
                    {
                        GameObject go = new GameObject("WatchDog");
                        // Kept across scene loads.
                        DontDestroyOnLoad(go);
                        s_instance = go.AddComponent<WatchDog>();
                    }
                    return s_instance;
                }
            }
        }

        public LogLevel logLevel = LogLevel.Log;
        public bool logToDisk = false;

        public void ThreadLog(LogType type, string message)
        {
            switch (type)
            {
                case LogType.Log:
                    if (logLevel >= LogLevel.Log) Debug.Log(message);
                    break;
                case LogType.Warning:
                    if (logLevel >= LogLevel.Warning) Debug.LogWarning(message);
                    break;
                // Error, Assert and Exception all land here.
                default:
                    if (logLevel >= LogLevel.Error) Debug.LogError(message);
                    break;
            }
            // Disk writes ignore logLevel: with None, the file still gets every line, written as
            // "Warning text".
            if (logToDisk)
            {
                lock (s_lock)
                {
                    File.AppendAllText(Path.Combine(Application.persistentDataPath, "log.txt"), type + " " + message + Environment.NewLine);
                }
            }
        }

        public void ThreadLog(Exception e)
        {
            // Exception.ToString includes the type, the message and the stack trace.
            ThreadLog(LogType.Exception, e.ToString());
        }
    }
}
