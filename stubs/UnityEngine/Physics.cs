// Engine stand-in: colliders, CharacterController, Rigidbody and the Physics queries. Nothing is simulated
// (no gravity, no contacts, no trigger messages); the queries answer by plain geometry against the enabled colliders of
// active objects: a box (and a capsule or character controller, by its bounding box) in its own rotated frame, a
// sphere exactly. A CharacterController moves by exactly the motion it is given.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
    }

    public partial class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }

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

        internal virtual bool RaycastLocal(Ray ray, float maxDistance, ref RaycastHit hit)
        {
            Matrix4x4 toLocal = transform.worldToLocalMatrix, toWorld = transform.localToWorldMatrix;
            Vector3 origin = toLocal.MultiplyPoint3x4(ray.origin), dir = toLocal.MultiplyVector(ray.direction);
            // If the origin lies inside the box, IntersectRay gives t = 0 and this reports a hit
            // at the origin with distance 0, while Unity's raycasts do not detect a collider whose
            // inside the ray starts from.
            if (dir.sqrMagnitude < 1e-12f || !LocalBox.IntersectRay(new Ray(origin, dir), out float t)) return false;
            Vector3 point = toWorld.MultiplyPoint3x4(origin + dir.normalized * t);
            float distance = Vector3.Distance(ray.origin, point);
            if (distance > maxDistance) return false;
            hit.point = point;
            hit.distance = distance;
            // This stub always gives the reversed ray direction as the normal, while Unity gives
            // the surface normal of the face that was hit.
            hit.normal = -ray.direction;
            hit.collider = this;
            return true;
        }
    }

    /// <summary>A 2D collider: kept, not queried.</summary>
    public partial class Collider2D : Behaviour { }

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
            // If the origin lies inside the sphere, t becomes 0 and the hit is reported at the
            // origin, while Unity does not detect a collider that the ray starts inside.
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

    [Flags]
    public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

    public partial class CharacterController : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;

        internal override Bounds LocalBox { get { return new Bounds(center, new Vector3(radius * 2f, Math.Max(height, radius * 2f), radius * 2f)); } }

        public CollisionFlags Move(Vector3 motion)
        {
            transform.position += motion;
            // This always reports no contact, while Unity's Move returns Below, Sides or Above for
            // the surfaces the controller touched during the move.
            return CollisionFlags.None;
        }
    }

    public enum ForceMode { Force = 0, Impulse = 1, VelocityChange = 2, Acceleration = 5 }

    /// <summary>Nothing is simulated: a body keeps its velocity and drag; a force changes only the velocity (at
    /// once for an impulse or velocity change, over one fixed step for a force or acceleration).</summary>
    public partial class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public float mass { get; set; } = 1f;
        public float drag { get; set; }

        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
        {
            switch (mode)
            {
                case ForceMode.Impulse: velocity += force / mass; break;
                case ForceMode.VelocityChange: velocity += force; break;
                case ForceMode.Acceleration: velocity += force * Time.fixedDeltaTime; break;
                default: velocity += force / mass * Time.fixedDeltaTime; break;
            }
        }
    }

    public static partial class Physics
    {
        public const int DefaultRaycastLayers = -5;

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

        /// <summary>Nothing collides here, so there is nothing to ignore.</summary>
        public static void IgnoreCollision(Collider collider1, Collider collider2, bool ignore = true) { }
    }
}
