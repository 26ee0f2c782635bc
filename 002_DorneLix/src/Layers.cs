/*
 * Named layer index constants plus one helper that assigns a layer to a configured list of
 * objects.
 */
using UnityEngine;

namespace DorneLix {
	// 因为合并MonsterAI后，共享原来的数字，所以需要脚本来作index映射
	// 只需要新加层的时候，修改这个
	public class Layers : MonoBehaviour {
		public const int Default = 0;
		public const int IgnoreRaycast = 2;
		public const int NGUI = 8;
		public const int Monster = 9;
		public const int Player = 10;
		public const int Ground = 11;
		public const int PvpPlayer = 12;
		public const int Bullet = 13;
		public const int Block = 14;
		public const int Trailing = 15;
		public const int WindWalk = 16;
		public const int NGUINoMask = 17;
		public const int HalfBlock = 18;
		public const int Rig = 19;
		public const int Cover = 20;
		public const int BulletCore = 21;
        public const int Npc = 22;

		public GameObject[] objects;

		/// <summary>
		/// Only the listed objects change, not their children; a null array does nothing.
		/// </summary>
		public void SetLayer(int layer) {
			if (objects != null) {
				for (int n = 0; n < objects.Length; ++n) {
					objects[n].layer = layer;
				}
			}
		}
	}
}
