using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// A pool of prefab instances seen without its item type: objects are taken and given back
    /// as GameObjects.
    /// </summary>
    public interface ISimplePool
    {
        GameObject AllocGO();

        void DeallocGO(ref GameObject go);
    }
}
