/*
 * MonoBehaviour holding one EventSet, so a scene object can load a set by table id and turn it on
 * and off; Init ties the set to this GameObject, so its nodes find widgets through this object's
 * Root.
 */
using System;
using UnityEngine;

namespace DorneLix.Adam.BattleEvents
{
    /// <summary>
    /// Used to populate data to EventSet.
    /// </summary>
    public class EventSetObject : MonoBehaviour
    {
        /// <summary>
        /// 仅在编辑器中生效
        /// </summary>
        [NonSerialized]
        public bool saveToFile;

        public EventSet eventSet = new EventSet();
        public bool eventSetActive { get { return eventSet.active; } }

        public void Init(int id, EventNode.OnResultChanged onResultChanged = null)
        {
            // Clearing first deactivates and drops the children of any earlier set.
            eventSet.Clear();
            eventSet.Init(id, gameObject);
            // Replaces any previous handler instead of adding to it.
            eventSet.onResultChanged = onResultChanged;
        }

        public void Active()
        {
            eventSet.Active();
        }

        public void Deactive()
        {
            eventSet.Deactive();
        }
    }
}
