namespace DorneLix.Adam
{
	using UnityEngine;

	/// <summary>
	/// The named points of a model where weapons, effects and shots are attached; a name not among
	/// points is looked for among the model's children.
	/// </summary>
	public class Attachpoints : MonoBehaviour
	{
		public Transform[] points;

		/// <summary>
		/// Null when the model has no point of that name.
		/// </summary>
		public Transform Find(string name)
		{
			if (string.IsNullOrEmpty(name))
				return null;
			if (null != points)
			{
				for (int i = 0; i < points.Length; ++i)
				{
					if (null != points[i] && points[i].name == name)
						return points[i];
				}
			}
			return Find(transform, name);
		}

		static Transform Find(Transform parent, string name)
		{
			for (int i = 0; i < parent.childCount; ++i)
			{
				Transform child = parent.GetChild(i);
				if (child.name == name)
					return child;
				Transform found = Find(child, name);
				if (null != found)
					return found;
			}
			return null;
		}
	}
}
