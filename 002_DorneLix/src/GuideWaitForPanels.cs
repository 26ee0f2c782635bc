/*
 * Tracks a set of panels that must all close within a time limit measured in unscaled time, so a
 * timeScale of zero does not stretch it. WaitFor replaces the list and restarts the clock,
 * PanelClosed marks every entry with a matching name, and callers poll allClosed and timeout. An
 * empty list counts as all closed, and after Clear the zero timeout reads as expired at once.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix;

namespace DorneLix
{
	public class GuideWaitForPanels
	{
		class Wait
		{
			public string name;
			public bool closed;
		}

		private MonoBehaviour invoker { get { return MainRoot.Instance; } }

		private float mTimeout = 0;
		private float mWaitStartTime = 0f;
		private List<Wait> mWaitList = new List<Wait>();

		public void WaitFor(float timeout, List<string> panelNameList)
		{
			mWaitList.Clear (); //先清除

			for(int i = 0; i < panelNameList.Count; ++i)
				mWaitList.Add(new Wait()
				{ 
					name = panelNameList[i],
				});

			mTimeout = timeout;
			mWaitStartTime = Time.unscaledTime;
		}

		public void Clear()
		{
			mTimeout = 0;
			mWaitStartTime = 0f;
			mWaitList.Clear ();
		}

		public void PanelClosed(string name)
		{
			if (null != mWaitList)
				for (int i = 0; i < mWaitList.Count; ++i)
					if (string.Compare(mWaitList[i].name,name) == 0)
						mWaitList[i].closed = true;
		}

		public bool allClosed 
		{ 
			get 
			{
				for (int i = 0; i < mWaitList.Count; ++i)
					if (mWaitList[i].closed == false)
						return false;
				return true; 
			}
		}

		public bool timeout 
		{ 
			get 
			{
				return Time.unscaledTime - mWaitStartTime >= mTimeout; 
			}
		}
	}
}
