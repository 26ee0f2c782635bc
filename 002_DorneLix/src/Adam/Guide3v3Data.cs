/*
 * Keeps one shared instance holding the 3v3 guide's buff, score and resource effect transforms.
 * Clear nulls all three so a later run starts without stale objects.
 */
using UnityEngine;


using System.Collections.Generic;

using DorneLix.Adam.SceneWidgets;





namespace DorneLix.Adam {
	public class Guide3v3Data {

		private static Guide3v3Data instance = new Guide3v3Data();

		public static Guide3v3Data Instance{
			get{ return instance;}	
		}

		public Transform BuffVfx {
			get ;set ;
		}

		public Transform ScoreVfx {
			get ;set ;
		}

		public List<Transform> ResourceVfxs {
			get;set ;
		}


		public void Clear()
		{
			BuffVfx = null;
			ScoreVfx = null;
			ResourceVfxs = null;
		}

	}
}
