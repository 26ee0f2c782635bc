namespace DorneLix.Adam
{
	using System.Collections.Generic;
	using UnityEngine;
	using SceneWidgets;

	/// <summary>
	/// The ways between the areas of the current scene: each transport leads from its area to its
	/// target area. Query gives the point to head for on the way from one area to a position in
	/// another: the position itself within the same area, else the transport that starts the
	/// shortest way there.
	/// </summary>
	public class Waypoints
	{
		private List<Transport> mTransports = new List<Transport>();

		public void EnterScene()
		{
			mTransports.Clear();
			var root = SceneWidgetManager.Instance.root;
			var transports = null != root ? root.FindWidgets<Transport>() : null;
			if (null != transports)
				mTransports.AddRange(transports);
		}

		public void Clear()
		{
			mTransports.Clear();
		}

		/// <summary>
		/// False, with pos zero, when no way leads from fromArea to toArea. A negative area counts
		/// as the same area.
		/// </summary>
		public bool Query(int fromArea, int toArea, Vector3 destination, out Vector3 pos)
		{
			pos = Vector3.zero;
			if (fromArea == toArea || fromArea < 0 || toArea < 0)
			{
				pos = destination;
				return true;
			}

			// Breadth first over the areas; first[area] is the transport the way to it starts with.
			var first = new Dictionary<int, Transport>();
			var queue = new Queue<int>();
			queue.Enqueue(fromArea);
			first[fromArea] = null;
			while (queue.Count > 0)
			{
				int area = queue.Dequeue();
				for (int i = 0; i < mTransports.Count; ++i)
				{
					var t = mTransports[i];
					if (null == t || t.currentAreaId != area || first.ContainsKey(t.targetAreaId))
						continue;
					first[t.targetAreaId] = first[area] ?? t;
					if (t.targetAreaId == toArea)
					{
						pos = first[toArea].transform.position;
						return true;
					}
					queue.Enqueue(t.targetAreaId);
				}
			}
			return false;
		}
	}
}
