// Engine stand-in: navigation. There is no baked mesh: the whole world is open walkable ground, so a path is the
// straight line from start to end (complete), a position samples to itself, and a NavMeshAgent with a destination
// moves in a straight line toward it at its speed each frame (after Update; only while updatePosition), turning to
// face its way (while updateRotation), and stops within stoppingDistance.
using System;

namespace UnityEngine
{
    public enum NavMeshPathStatus { PathComplete, PathPartial, PathInvalid }

    public enum ObstacleAvoidanceType { NoObstacleAvoidance, LowQualityObstacleAvoidance, MedQualityObstacleAvoidance, GoodQualityObstacleAvoidance, HighQualityObstacleAvoidance }

    public partial struct NavMeshHit
    {
        public Vector3 position { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public int mask { get; set; }
        public bool hit { get; set; }
    }

    public sealed partial class NavMeshPath
    {
        internal Vector3[] cornerList = new Vector3[0];

        public Vector3[] corners { get { return (Vector3[])cornerList.Clone(); } }
        public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;

        public void ClearCorners()
        {
            cornerList = new Vector3[0];
            status = NavMeshPathStatus.PathInvalid;
        }

        public int GetCornersNonAlloc(Vector3[] results)
        {
            int n = Math.Min(results.Length, cornerList.Length);
            Array.Copy(cornerList, results, n);
            return n;
        }
    }

    public static partial class NavMesh
    {
        public const int AllAreas = -1;

        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition, normal = Vector3.up, distance = 0f, mask = 1, hit = true };
            return true;
        }

        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
        {
            path.cornerList = new[] { sourcePosition, targetPosition };
            path.status = NavMeshPathStatus.PathComplete;
            return true;
        }

        /// <summary>Nothing blocks the way: false, with the hit at the target.</summary>
        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask)
        {
            hit = new NavMeshHit { position = targetPosition, normal = Vector3.up, distance = Vector3.Distance(sourcePosition, targetPosition), mask = 1 };
            return false;
        }
    }

    public partial class NavMeshObstacle : Behaviour
    {
        public bool carving { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        public Vector3 velocity { get; set; }
    }

    public partial class NavMeshAgent : Behaviour, EngineLoop.ITicked
    {
        NavMeshPath pathValue = new NavMeshPath();
        Vector3 nextPositionValue;
        bool positioned;

        public NavMeshAgent() { EngineLoop.Track(this); }

        public float speed { get; set; } = 3.5f;
        public float angularSpeed { get; set; } = 120f;
        public float acceleration { get; set; } = 8f;
        public float stoppingDistance { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public float baseOffset { get; set; }
        public bool autoBraking { get; set; } = true;
        public bool autoRepath { get; set; } = true;
        public bool updatePosition { get; set; } = true;
        public bool updateRotation { get; set; } = true;
        public int avoidancePriority { get; set; } = 50;
        public ObstacleAvoidanceType obstacleAvoidanceType { get; set; } = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
        public int areaMask { get; set; } = NavMesh.AllAreas;
        public int walkableMask { get { return areaMask; } set { areaMask = value; } }
        public bool isStopped { get; set; }
        public Vector3 velocity { get; set; }
        public bool pathPending { get { return false; } }
        public bool isOnNavMesh { get { return enabled && gameObject.activeInHierarchy; } }
        public bool hasPath { get { return pathValue.status != NavMeshPathStatus.PathInvalid && pathValue.cornerList.Length > 0; } }
        public NavMeshPathStatus pathStatus { get { return pathValue.status; } }
        public Vector3 desiredVelocity { get { return isStopped || !hasPath ? Vector3.zero : (steeringTarget - nextPosition).normalized * speed; } }

        public Vector3 nextPosition
        {
            get { return positioned ? nextPositionValue : transform.position; }
            set { nextPositionValue = value; positioned = true; }
        }

        public Vector3 destination
        {
            get { return hasPath ? pathValue.cornerList[pathValue.cornerList.Length - 1] : nextPosition; }
            set { SetDestination(value); }
        }

        public Vector3 steeringTarget { get { return hasPath ? pathValue.cornerList[pathValue.cornerList.Length - 1] : nextPosition; } }

        public float remainingDistance { get { return hasPath ? Vector3.Distance(nextPosition, destination) : 0f; } }

        public NavMeshPath path
        {
            get
            {
                NavMeshPath copy = new NavMeshPath { cornerList = pathValue.corners };
                copy.status = pathValue.status;
                return copy;
            }
            set { SetPath(value); }
        }

        public bool SetDestination(Vector3 target)
        {
            if (!isOnNavMesh) return false;
            return NavMesh.CalculatePath(nextPosition, target, areaMask, pathValue);
        }

        public bool SetPath(NavMeshPath path)
        {
            pathValue = new NavMeshPath { cornerList = path.corners };
            pathValue.status = path.status;
            return path.status != NavMeshPathStatus.PathInvalid;
        }

        public bool CalculatePath(Vector3 targetPosition, NavMeshPath path)
        {
            if (!isOnNavMesh) return false;
            return NavMesh.CalculatePath(nextPosition, targetPosition, areaMask, path);
        }

        public void ResetPath() { pathValue.ClearCorners(); velocity = Vector3.zero; }

        public void Stop() { isStopped = true; velocity = Vector3.zero; }

        public void Resume() { isStopped = false; }

        public bool Warp(Vector3 newPosition)
        {
            ResetPath();
            nextPosition = newPosition;
            if (updatePosition) transform.position = newPosition;
            return true;
        }

        public void Move(Vector3 offset)
        {
            nextPosition = nextPosition + offset;
            if (updatePosition) transform.position = nextPosition;
        }

        void EngineLoop.ITicked.Tick(float deltaTime)
        {
            if (!enabled) return;
            if (updatePosition || !positioned) nextPositionValue = transform.position;
            positioned = true;
            if (!hasPath || isStopped) { velocity = Vector3.zero; return; }
            Vector3 target = destination, from = nextPositionValue;
            if (Vector3.Distance(from, target) <= stoppingDistance)
            {
                velocity = Vector3.zero;
                return;
            }
            Vector3 to = Vector3.MoveTowards(from, target, speed * deltaTime);
            if (stoppingDistance > 0f && Vector3.Distance(to, target) < stoppingDistance)
                to = target + (from - target).normalized * stoppingDistance;
            velocity = deltaTime > 0f ? (to - from) / deltaTime : Vector3.zero;
            nextPositionValue = to;
            if (updatePosition) transform.position = to;
            Vector3 flat = new Vector3(to.x - from.x, 0f, to.z - from.z);
            if (updateRotation && flat.sqrMagnitude > 1e-8f) transform.rotation = Quaternion.LookRotation(flat);
        }
    }
}
