/*
 * Clears the name of its effect point and plays it when the object starts.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class LocalizedEffect : MonoBehaviour
	{
		public EffectPoint effect;
		void Start ()
		{
			if (effect!=null)
			{
				effect.SetEffectName(string.Empty);
				effect.Play();
			}
		}
	}
}
