/*
 * Holds an equipment adapter together with a bool field named equiped.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class EquipDecomposeAdapter
    {
        public EquipItemAdapter equipAdapter;

        public bool  equiped;
    }
}
