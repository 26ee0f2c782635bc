/*
 * Defines the two exceptions used by preloading. ScanException gathers several formatted messages
 * and prints the newest first. Cvt turns any exception into a ScanException so scan errors can be
 * chained through AddMessage.
 */
using System;
using System.Collections.Generic;
using System.Text;

using UnityEngine;

using DorneLix.EventSystemLib;
using DorneLix.Resource;
using DorneLix.Resource.AssetBundle;
using DorneLix.Resource.Pools;

using proto;

using table;

using UObject = UnityEngine.Object;
using Logger = DorneLix.Adam.Adambase.Implements.Log4net.Logger;

namespace DorneLix.Adam.Preload
{
	public class ScanException : System.ApplicationException
	{
		private List<string> mMessages = new List<string>();

		public ScanException(string format, params object[] args)
		{
			AddMessage(format, args);
		}

		/// <summary>
		/// Returns the same instance so context can be chained as the error moves outward.
		/// </summary>
		public ScanException AddMessage(string format, params object[] args)
		{
			mMessages.Add(string.Format(format, args));
			return this;
		}

		public override string Message {
			get {
				var b = new StringBuilder("ScanException: errors occur during a preload scan, details:");
				// Walks backwards, so the latest added message prints first; for "A" then
				// AddMessage("B"), the lines read B, then A.
				for (int i = mMessages.Count - 1; i >= 0; --i) {
					b.Append('\n').Append(mMessages[i]);
				}
				return b.ToString();
			}
		}

		/// <summary>
		/// Passes a ScanException through as is; any other exception is wrapped with its message
		/// only.
		/// </summary>
		public static ScanException Cvt(System.Exception e)
		{
			if (e is ScanException) {
				return (ScanException)e;
			} else {
				// The message goes in as an argument rather than as the format, so braces in it
				// are not read as placeholders.
				return new ScanException("{0}", e.Message);
			}
		}
	}

	public class PreloadException : System.ApplicationException
	{
		public PreloadException(string message) : base(message) {}
	}
} //namespace DorneLix.Adam.Preload
