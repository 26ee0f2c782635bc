namespace DorneLix.Adam
{
	using UnityEngine;

	/// <summary>
	/// Passes on the trigger messages of the collider it sits with (entering, leaving, being
	/// turned off) to whoever listens, with itself as the sender.
	/// </summary>
	public class TriggerMessageProxy : MonoBehaviour
	{
		public delegate void OnTriggerD(Collider other, TriggerMessageProxy self);

		public OnTriggerD onTriggerEnter;
		public OnTriggerD onTriggerExit;
		public System.Action onDisable;

		void OnTriggerEnter(Collider other)
		{
			if (null != onTriggerEnter)
				onTriggerEnter(other, this);
		}

		void OnTriggerExit(Collider other)
		{
			if (null != onTriggerExit)
				onTriggerExit(other, this);
		}

		void OnDisable()
		{
			if (null != onDisable)
				onDisable();
		}
	}
}
