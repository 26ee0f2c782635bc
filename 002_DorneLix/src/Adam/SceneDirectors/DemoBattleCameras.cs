using UnityEngine;

using Slash;

namespace DorneLix.Adam.SceneDirectors
{
	/// <summary>
	/// Holds two scene objects and exposes them through a static Instance that lasts from Awake to
	/// OnDestroy.
	/// </summary>
	public class DemoBattleCameras : MonoBehaviour
	{
		public GameObject stunning;
		public GameObject dragonFlying;

		public static DemoBattleCameras Instance { get; private set; }

		void Awake()
		{
			Instance = this;
		}

		void OnDestroy()
		{
			// Clears the static so it does not keep pointing at a destroyed object.
			Instance = null;
		}
	}
}
