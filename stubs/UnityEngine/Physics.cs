// Engine stand-in: colliders, CharacterController, Rigidbody, LayerMask and the Physics queries. Nothing is simulated
// (no gravity, no contacts, no trigger messages); the queries answer by plain geometry against the enabled colliders of
// active objects: a box (and a capsule or character controller, by its bounding box) in its own rotated frame, a
// sphere exactly. A CharacterController moves by exactly the motion it is given.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial struct LayerMask
    {
        static readonly string[] layerNames = new string[32];

        static LayerMask()
        {
            layerNames[0] = "Default";
            layerNames[1] = "TransparentFX";
            layerNames[2] = "Ignore Raycast";
            layerNames[4] = "Water";
            layerNames[5] = "UI";
        }

        public int value { get; set; }

        public static implicit operator int(LayerMask mask) { return mask.value; }
        public static implicit operator LayerMask(int intVal) { return new LayerMask { value = intVal }; }

        /// <summary>The project's user layers (8..31) are not known here: a new name takes the next free one.</summary>
        public static int NameToLayer(string layerName)
        {
            int index = Array.IndexOf(layerNames, layerName);
            if (index >= 0 || string.IsNullOrEmpty(layerName)) return index;
            for (int i = 8; i < 32; i++)
                if (layerNames[i] == null) { layerNames[i] = layerName; return i; }
            return -1;
        }

        public static string LayerToName(int layer) { return layer >= 0 && layer < 32 ? layerNames[layer] ?? "" : ""; }

        public static int GetMask(params string[] layerNames)
        {
            int mask = 0;
            foreach (string n in layerNames)
            {
                int layer = NameToLayer(n);
                if (layer >= 0) mask |= 1 << layer;
            }
            return mask;
        }
    }

    public partial struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
        public Rigidbody rigidbody { get { return collider != null ? collider.attachedRigidbody : null; } }
    }

    public partial class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }

        // The collider's box in its own frame (before the transform); a sphere overrides the ray test.
        internal virtual Bounds LocalBox { get { return new Bounds(Vector3.zero, Vector3.one); } }

        public Bounds bounds
        {
            get
            {
                Bounds local = LocalBox;
                Matrix4x4 m = transform.localToWorldMatrix;
                Bounds world = new Bounds(m.MultiplyPoint3x4(local.center), Vector3.zero);
                for (int i = 0; i < 8; i++)
                {
                    Vector3 corner = local.center + Vector3.Scale(local.extents, new Vector3((i & 1) == 0 ? -1f : 1f, (i & 2) == 0 ? -1f : 1f, (i & 4) == 0 ? -1f : 1f));
                    world.Encapsulate(m.MultiplyPoint3x4(corner));
                }
                return world;
            }
        }

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            return RaycastLocal(ray, maxDistance, ref hitInfo);
        }

        internal virtual bool RaycastLocal(Ray ray, float maxDistance, ref RaycastHit hit)
        {
            Matrix4x4 toLocal = transform.worldToLocalMatrix, toWorld = transform.localToWorldMatrix;
            Vector3 origin = toLocal.MultiplyPoint3x4(ray.origin), dir = toLocal.MultiplyVector(ray.direction);
            if (dir.sqrMagnitude < 1e-12f || !LocalBox.IntersectRay(new Ray(origin, dir), out float t)) return false;
            Vector3 point = toWorld.MultiplyPoint3x4(origin + dir.normalized * t);
            float distance = Vector3.Distance(ray.origin, point);
            if (distance > maxDistance) return false;
            hit.point = point;
            hit.distance = distance;
            hit.normal = -ray.direction;
            hit.collider = this;
            return true;
        }

        public Vector3 ClosestPointOnBounds(Vector3 position) { return bounds.ClosestPoint(position); }
    }

    /// <summary>A 2D collider: kept, not queried.</summary>
    public partial class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
        public Vector2 offset { get; set; }
    }

    public partial class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        internal override Bounds LocalBox { get { return new Bounds(center, size); } }
    }

    public partial class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;

        internal override Bounds LocalBox { get { return new Bounds(center, Vector3.one * radius * 2f); } }

        internal override bool RaycastLocal(Ray ray, float maxDistance, ref RaycastHit hit)
        {
            Vector3 s = transform.lossyScale;
            float r = radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
            Vector3 c = transform.TransformPoint(center), oc = ray.origin - c;
            float b = Vector3.Dot(oc, ray.direction), disc = b * b - (oc.sqrMagnitude - r * r);
            if (disc < 0f) return false;
            float t = -b - (float)Math.Sqrt(disc);
            if (t < 0f) t = oc.sqrMagnitude <= r * r ? 0f : float.NaN;
            if (float.IsNaN(t) || t > maxDistance) return false;
            hit.point = ray.GetPoint(t);
            hit.distance = t;
            hit.normal = (hit.point - c).normalized;
            hit.collider = this;
            return true;
        }
    }

    public partial class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public int direction { get; set; } = 1;

        internal override Bounds LocalBox
        {
            get
            {
                Vector3 size = Vector3.one * radius * 2f;
                size[direction] = Math.Max(height, radius * 2f);
                return new Bounds(center, size);
            }
        }
    }

    public partial class MeshCollider : Collider
    {
        public Mesh sharedMesh { get; set; }
        public bool convex { get; set; }

        internal override Bounds LocalBox { get { return sharedMesh != null ? sharedMesh.bounds : new Bounds(); } }
    }

    [Flags]
    public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

    public partial class CharacterController : Collider
    {
        Vector3 lastVelocity;

        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public float slopeLimit { get; set; } = 45f;
        public float stepOffset { get; set; } = 0.3f;
        public bool detectCollisions { get; set; } = true;
        public CollisionFlags collisionFlags { get; private set; }
        public bool isGrounded { get { return true; } }
        public Vector3 velocity { get { return lastVelocity; } }

        internal override Bounds LocalBox { get { return new Bounds(center, new Vector3(radius * 2f, Math.Max(height, radius * 2f), radius * 2f)); } }

        public CollisionFlags Move(Vector3 motion)
        {
            transform.position += motion;
            lastVelocity = Time.deltaTime > 0f ? motion / Time.deltaTime : Vector3.zero;
            return collisionFlags = CollisionFlags.None;
        }

        public bool SimpleMove(Vector3 speed)
        {
            Move(new Vector3(speed.x, 0f, speed.z) * Time.deltaTime);
            return true;
        }
    }

    public enum ForceMode { Force = 0, Impulse = 1, VelocityChange = 2, Acceleration = 5 }

    [Flags]
    public enum RigidbodyConstraints { None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezePosition = 14, FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64, FreezeRotation = 112, FreezeAll = 126 }

    public partial class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public float mass { get; set; } = 1f;
        public float drag { get; set; }
        public float angularDrag { get; set; } = 0.05f;
        public bool useGravity { get; set; } = true;
        public bool isKinematic { get; set; }
        public bool detectCollisions { get; set; } = true;
        public RigidbodyConstraints constraints { get; set; }
        public Vector3 position { get { return transform.position; } set { transform.position = value; } }
        public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }

        public void MovePosition(Vector3 position) { transform.position = position; }
        public void MoveRotation(Quaternion rot) { transform.rotation = rot; }

        /// <summary>Only the velocity changes here: an impulse or velocity change at once, a force or acceleration over a fixed step.</summary>
        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
        {
            if (isKinematic) return;
            switch (mode)
            {
                case ForceMode.Impulse: velocity += force / mass; break;
                case ForceMode.VelocityChange: velocity += force; break;
                case ForceMode.Acceleration: velocity += force * Time.fixedDeltaTime; break;
                default: velocity += force / mass * Time.fixedDeltaTime; break;
            }
        }

        public void Sleep() { velocity = angularVelocity = Vector3.zero; }
        public void WakeUp() { }
        public bool IsSleeping() { return velocity == Vector3.zero && angularVelocity == Vector3.zero; }
    }

    public static partial class Physics
    {
        public const int DefaultRaycastLayers = -5;
        public const int IgnoreRaycastLayer = 4;
        public const int AllLayers = -1;

        static readonly HashSet<(int, int)> ignoredLayers = new HashSet<(int, int)>();
        static readonly HashSet<(Collider, Collider)> ignoredPairs = new HashSet<(Collider, Collider)>();

        public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);

        static IEnumerable<Collider> Colliders(int layerMask)
        {
            foreach (Component c in EngineLoop.ActiveComponents(typeof(Collider)))
            {
                Collider col = (Collider)c;
                if (col.enabled && (layerMask & (1 << col.gameObject.layer)) != 0) yield return col;
            }
        }

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            List<RaycastHit> hits = new List<RaycastHit>();
            foreach (Collider c in Colliders(layerMask))
            {
                RaycastHit hit = new RaycastHit();
                if (c.RaycastLocal(ray, maxDistance, ref hit)) hits.Add(hit);
            }
            return hits.ToArray();
        }

        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            return RaycastAll(new Ray(origin, direction), maxDistance, layerMask);
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            hitInfo = new RaycastHit();
            bool any = false;
            foreach (RaycastHit hit in RaycastAll(ray, maxDistance, layerMask))
                if (!any || hit.distance < hitInfo.distance) { hitInfo = hit; any = true; }
            return any;
        }

        public static bool Raycast(Ray ray, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            return Raycast(ray, out RaycastHit hit, maxDistance, layerMask);
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask);
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            return Raycast(new Ray(origin, direction), out RaycastHit hit, maxDistance, layerMask);
        }

        public static bool Linecast(Vector3 start, Vector3 end, int layerMask = DefaultRaycastLayers)
        {
            return Raycast(new Ray(start, end - start), out RaycastHit hit, Vector3.Distance(start, end), layerMask);
        }

        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask = AllLayers)
        {
            List<Collider> found = new List<Collider>();
            foreach (Collider c in Colliders(layerMask))
                if (c.bounds.SqrDistance(position) <= radius * radius) found.Add(c);
            return found.ToArray();
        }

        /// <summary>True if a collider's bounds come within radius of the segment p0-p1 (checked at points along it).</summary>
        public static bool CheckCapsule(Vector3 start, Vector3 end, float radius, int layerMask = DefaultRaycastLayers)
        {
            int steps = Math.Max(1, (int)Math.Ceiling(Vector3.Distance(start, end) / Math.Max(radius, 0.01f)));
            foreach (Collider c in Colliders(layerMask))
            {
                Bounds b = c.bounds;
                for (int i = 0; i <= steps; i++)
                    if (b.SqrDistance(Vector3.Lerp(start, end, (float)i / steps)) <= radius * radius) return true;
            }
            return false;
        }

        public static bool CheckSphere(Vector3 position, float radius, int layerMask = DefaultRaycastLayers)
        {
            return OverlapSphere(position, radius, layerMask).Length > 0;
        }

        public static void IgnoreCollision(Collider collider1, Collider collider2, bool ignore = true)
        {
            if (ignore) ignoredPairs.Add((collider1, collider2));
            else ignoredPairs.Remove((collider1, collider2));
        }

        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true)
        {
            if (ignore) ignoredLayers.Add((Math.Min(layer1, layer2), Math.Max(layer1, layer2)));
            else ignoredLayers.Remove((Math.Min(layer1, layer2), Math.Max(layer1, layer2)));
        }

        public static bool GetIgnoreLayerCollision(int layer1, int layer2)
        {
            return ignoredLayers.Contains((Math.Min(layer1, layer2), Math.Max(layer1, layer2)));
        }
    }
}
