using UnityEngine;

namespace DorneLix.Adam.SceneWidgets
{
	/// <summary>
	/// The conflict zone's ring effect: plays the clip named after the colour of the camp that
	/// holds the zone ("blue" for the local player's side, "red" for the other).
	/// </summary>
	public class AnimateCZFx : MonoBehaviour
	{
		public float fadeLength = 0.3f;

		private string mCurrent;

		/// <summary>
		/// Fades into the clip; asking again for the clip already playing does nothing.
		/// </summary>
		public void TransitTo(string clip)
		{
			if (clip == mCurrent)
				return;
			mCurrent = clip;
			var anim = GetComponent<Animation>();
			if (null != anim)
				anim.CrossFade(clip, fadeLength);
		}
	}
}
