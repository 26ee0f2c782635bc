namespace DorneLix.Adam
{
	using UnityEngine;

	/// <summary>
	/// Keeps this object at its target's position; with no target it stays where it is.
	/// </summary>
	public class TransformConstraint : MonoBehaviour
	{
		public Transform target;

		void LateUpdate()
		{
			if (null != target)
				transform.position = target.position;
		}
	}
}
