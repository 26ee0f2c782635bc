/*
 * Sizes a capsule probe, tracks which solid colliders overlap its trigger, and checks whether the
 * navmesh lies within its radius. It tints the capsule green when both tests pass and red
 * otherwise. CapsuleProberList owns a set of these probes under one parent Transform: it picks up
 * existing child probes on construction, and it creates or destroys probes on request. Each Update
 * prunes the overlap list, then samples the navmesh, then sets the colour, so the colour matches
 * the current frame's state.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam
{
    public class CapsuleProber : MonoBehaviour
    {
        private const float baseHeight = 2f;
        private const float baseRadius = 0.5f;

        /// <summary>
        /// Recomputed every Update; true when NavMesh.SamplePosition finds a navmesh point within
        /// bodyRadius of this object's position.
        /// </summary>
        private bool mNavigatable;
        /// <summary>
        /// Non-trigger colliders now overlapping the probe, without duplicates and excluding those
        /// tagged Player, OtherPlayer or Monster; collideWith exposes this same list by reference.
        /// </summary>
        private List<Collider> mCollideWith = new List<Collider>();

        public Transform capsule;

        public bool navigatable
        {
            get { return mNavigatable; }
        }

        public List<Collider> collideWith
        {
            get { return mCollideWith; }
        }

        /// <summary>
        /// Casts the collider on this GameObject, so the probe needs a CapsuleCollider alongside
        /// it.
        /// </summary>
        private CapsuleCollider capsuleCollider
        {
            get { return (CapsuleCollider)collider; }
        }

        public float bodyHeight
        {
            // SetScale stores height / 2 on the y scale, so doubling it returns the height last
            // passed to SetScale.
            get { return capsule.localScale.y * 2.0f; }
            // Reads the current radius first so only the height changes.
            set { SetScale(value, bodyRadius); }
        }

        public float bodyRadius
        {
            // SetScale stores radius / baseRadius (radius * 2) on x, so halving it returns the
            // radius.
            get { return capsule.localScale.x * 0.5f; }
            set { SetScale(bodyHeight, value); }
        }

        public Color color
        {
            get
            {
                if (null != capsule.renderer.material)
                    return capsule.renderer.material.color;
                return Color.black;
            }
            set
            {
                if (null != capsule.renderer.material)
                    capsule.renderer.material.color = value;
            }
        }

        /// <summary>
        /// Keeps the capsule transform and the collider at the same height and radius, with the
        /// collider's base at this object's origin. Example: height 3 and radius 1 give scale (2,
        /// 1.5, 2) and the mesh raised to y 1.5. The collider is also centred at y 1.5, so it spans
        /// y 0 to 3.
        /// </summary>
        public void SetScale(float height, float radius)
        {
            Vector3 scale = new Vector3(radius / baseRadius, height / 2.0f, radius / baseRadius);
            capsule.localScale = scale;
            capsule.localPosition = new Vector3(0, scale.y, 0);
            capsuleCollider.radius = radius;
            capsuleCollider.height = height;
            capsuleCollider.center = new Vector3(0, height / 2, 0);
        }

        private void Update()
        {
            // Drops destroyed or deactivated colliders, so an entry that never gets an exit call
            // cannot keep the probe red.
            mCollideWith.RemoveAll(c => c == null || !c.gameObject.activeInHierarchy);

            NavMeshHit hit;
            // Area mask -1 accepts every navmesh area; a wider probe searches a wider distance.
            mNavigatable = NavMesh.SamplePosition(transform.position, out hit, bodyRadius, -1);

            color = mCollideWith.Count == 0 && mNavigatable ? Color.green : Color.red;
        }

        private void OnTriggerEnter(Collider other)
        {
            // Other triggers never block the probe.
            if (other.isTrigger)
                return;

            // Characters do not count as obstacles.
            if (other.CompareTag("Player") ||
                other.CompareTag("OtherPlayer") ||
                other.CompareTag("Monster"))
                return;

            if (!mCollideWith.Contains(other))
                mCollideWith.Add(other);
        }

        private void OnTriggerExit(Collider other)
        {
            // Removing a collider that is not listed leaves the list unchanged.
            mCollideWith.Remove(other);
        }
    }

    /// <summary>
    /// Keeps its list in step with the probe GameObjects it creates and destroys. Children added to
    /// or removed from the parent by other code after construction are not tracked.
    /// </summary>
    public class CapsuleProberList
    {
        private int mLayer;
        private Transform mParent;
        private List<CapsuleProber> mProbers = new List<CapsuleProber>();

        public CapsuleProberList(Transform parent, int layer)
        {
            mLayer = layer;
            mParent = parent;

            // Only direct children are scanned, in sibling order, so the indexes follow that
            // order.
            for (int a = 0; a < mParent.childCount; ++a)
            {
                Transform child = mParent.GetChild(a);
                CapsuleProber cp = child.GetComponent<CapsuleProber>();
                if (null != cp)
                {
                    mProbers.Add(cp);
                }
            }
        }

        public Transform parent
        {
            get { return mParent; }
            // Changing the parent affects only probes made by later Add calls; existing probes
            // stay where they are.
            set { mParent = value; }
        }

        public CapsuleProber this[int index]
        {
            get { return mProbers[index]; }
        }

        public int length
        {
            get { return mProbers.Count; }
        }

        public CapsuleProber Add()
        {
            // Each call instantiates a fresh copy of the prefab, sets the layer on its root
            // GameObject only, and attaches it under the current parent.
            GameObject prefab = Resources.LoadAssetAtPath<GameObject>("Assets/ArtResources/Scenes/Traps/capsule_prober.prefab");
            GameObject go = (GameObject)Object.Instantiate(prefab);
            go.layer = mLayer;
            go.transform.parent = mParent;

            CapsuleProber cp = go.GetComponent<CapsuleProber>();
            mProbers.Add(cp);

            return cp;
        }

        public void Remove(CapsuleProber cp)
        {
            // A probe not in the list gives index -1, which the list access in RemoveAt rejects
            // with an exception.
            RemoveAt(mProbers.IndexOf(cp));
        }

        public void RemoveAt(int index)
        {
            // Destroys the GameObject before dropping the entry, so the index still points at the
            // right probe when it is read.
            Object.DestroyImmediate(mProbers[index].gameObject);
            mProbers.RemoveAt(index);
        }

        public void Clear()
        {
            for (int a = 0; a < mProbers.Count; ++a)
            {
                Object.DestroyImmediate(mProbers[a].gameObject);
            }
            mProbers.Clear();
        }

    }
}
