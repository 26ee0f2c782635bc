/*
 * Counts interaction ticks. Init zeroes the counter, each FUpdateHandler adds one, and time is
 * that count times deltaTime.
 */
namespace DorneLix.Adam
{
	using DorneLix.Util;
	using UnityEngine;

	#region InteractUpdater 
	public class InteractUpdater : TUpdater
	{
		internal int mFrameCount ;

		public static float time { get { return InteractInstance.mFrameCount*TUpdater.deltaTime; } }

		public static int frameCount { get { return InteractInstance.mFrameCount; } }

		#region framework
		public override void FUpdateHandler ()
		{
			++mFrameCount;
		}

		public override void Clear()
		{
		}

		public override void Init()
		{
			mFrameCount = 0;
		}
		#endregion

	}
	#endregion
}
