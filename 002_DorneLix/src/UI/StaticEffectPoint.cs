/*
 * Inspector-set effect placement data: panel, depth, prefab name and the spawned instance.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class StaticEffectPoint : MonoBehaviour {

        public UIPanel panel;
        public int depth;
        public string prefab;


        [HideInInspector]
        public GameObject fx;
    }
}
