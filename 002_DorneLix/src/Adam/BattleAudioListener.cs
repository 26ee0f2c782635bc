/*
 * Each frame, moves this audio listener to the hero camera's position while that camera exists and
 * is active.
 */
using UnityEngine;
using DorneLix.Adam;

namespace DorneLix.Adam
{
	[RequireComponent( typeof( AudioListener ) )]
	public class BattleAudioListener :MonoBehaviour
	{
		void Update()
		{
			var cam = CameraSystem.Instance.hero ;
			if( null != cam  && cam.gameObject.activeInHierarchy )
			{
				transform.position = cam.position;
			}
		}
	}
}
