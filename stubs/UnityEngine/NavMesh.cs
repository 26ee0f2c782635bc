// Engine stand-in: navigation. There is no baked mesh: the whole world is open walkable ground, so a path is the
// straight line from start to end (complete) and a position samples to itself. A NavMeshAgent given a destination
// moves in a straight line toward it at its speed each frame (after Update; only while updatePosition), turning to
// face its way (while updateRotation), and stops within stoppingDistance.
namespace UnityEngine
{
    public enum NavMeshPathStatus { PathComplete, PathPartial, PathInvalid }

    public partial struct NavMeshHit
    {
        public Vector3 position { get; set; }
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
    }

    public static partial class NavMesh
    {
        public const int AllAreas = -1;

        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition, hit = true };
            return true;
        }

        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
        {
            path.cornerList = new[] { sourcePosition, targetPosition };
            path.status = NavMeshPathStatus.PathComplete;
            return true;
        }
    }

    /// <summary>Kept as a component; with no mesh there is nothing to carve.</summary>
    public partial class NavMeshObstacle : Behaviour { }

    public partial class NavMeshAgent : Behaviour, EngineLoop.ITicked
    {
        readonly NavMeshPath pathValue = new NavMeshPath();

        public NavMeshAgent() { EngineLoop.Track(this); }

        public float speed { get; set; } = 3.5f;
        public float stoppingDistance { get; set; }
        public float radius { get; set; } = 0.5f;
        public bool updatePosition { get; set; } = true;
        public bool updateRotation { get; set; } = true;
        public bool hasPath { get { return pathValue.status != NavMeshPathStatus.PathInvalid; } }
        public Vector3 destination { get { return hasPath ? pathValue.cornerList[pathValue.cornerList.Length - 1] : transform.position; } set { SetDestination(value); } }
        public float remainingDistance { get { return hasPath ? Vector3.Distance(transform.position, destination) : 0f; } }

        bool OnNavMesh { get { return enabled && gameObject.activeInHierarchy; } }

        public bool SetDestination(Vector3 target) { return OnNavMesh && NavMesh.CalculatePath(transform.position, target, NavMesh.AllAreas, pathValue); }

        public bool CalculatePath(Vector3 targetPosition, NavMeshPath path) { return OnNavMesh && NavMesh.CalculatePath(transform.position, targetPosition, NavMesh.AllAreas, path); }

        public bool Warp(Vector3 newPosition)
        {
            pathValue.ClearCorners();
            if (updatePosition) transform.position = newPosition;
            return true;
        }

        void EngineLoop.ITicked.Tick(float deltaTime)
        {
            if (!enabled || !hasPath || !updatePosition) return;
            Vector3 from = transform.position, target = destination;
            if (Vector3.Distance(from, target) <= stoppingDistance) return;
            Vector3 to = Vector3.MoveTowards(from, target, speed * deltaTime);
            if (stoppingDistance > 0f && Vector3.Distance(to, target) < stoppingDistance)
                to = target + (from - target).normalized * stoppingDistance;
            transform.position = to;
            Vector3 flat = new Vector3(to.x - from.x, 0f, to.z - from.z);
            if (updateRotation && flat.sqrMagnitude > 1e-8f) transform.rotation = Quaternion.LookRotation(flat);
        }
    }
}
