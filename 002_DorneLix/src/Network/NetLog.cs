/*
 * Forwards every log call to WatchDog.ThreadLog with the matching Unity log type; exceptions are
 * passed whole.
 */
using System;
using UnityEngine;

namespace DorneLix.Network {
/**
 * @brief Network Log
 * 
 */ 
internal sealed class NetLog {
	// Log
	public static void Log (string message)
	{
		WatchDog.Instance.ThreadLog (LogType.Log, message);
	}

	// Warning
	public static void LogWarning (string message)
	{
		WatchDog.Instance.ThreadLog (LogType.Warning, message);
	}

	// Exception
	public static void LogException (Exception e)
	{
		WatchDog.Instance.ThreadLog (e);
	}

	// Error
	public static void LogError (string message)
	{
		WatchDog.Instance.ThreadLog (LogType.Error, message);
	}

	// Release
	public static void LogErrorOnlyRelease (string message)
	{
		// Logs at warning level only, never as an error.
		LogWarning (message);
	}
}
}
