/*
 * Wraps a NavMeshAgent that is used only for path queries. Its position and rotation updates are
 * turned off, so the character moves itself and the agent is moved along by warping. CalculatePath
 * refills one shared NavMeshPath, whose corners and status the path and pathStatus properties
 * expose, so each result holds only until the next query.
 */
using UnityEngine;

namespace DorneLix.Adam.Rain {
  public class AINavigation {
    public static bool drawPath = false;
    public bool selectedDrawPath = true;

    public bool enabled { get { return mAgent.enabled; } }
    public Vector3[] path { get { return mPath.corners; } }
    public NavMeshPathStatus pathStatus { get { return mPath.status; } }

    NavMeshPath mPath;
    NavMeshAgent mAgent;
    Character mCharacter;
    NavMeshObstacle mObstacle;

    public AINavigation(Character character) {
      mAgent = character.GetComponent<NavMeshAgent>();
      mAgent.updatePosition = false;
      mAgent.updateRotation = false;
      mPath = new NavMeshPath();
      mCharacter = character;
    }

    public bool CalculatePath(Vector3 position) {
      // Clearing first ensures that a failed query leaves no corners from an earlier path.
      mPath.ClearCorners();
      return mAgent.CalculatePath(position, mPath);
    }

    public void Warp() {
      if (mAgent.enabled) {
        mAgent.Warp(mCharacter.position);
      }
    }

    public void Update() {
      if (!mAgent.enabled) {
        if (mAgent.gameObject.activeInHierarchy) {
          NavMeshHit hit;
          // SamplePosition fails when no nav mesh point lies within the agent radius; the agent
          // then stays disabled and is tried again on the next Update.
          mAgent.enabled = NavMesh.SamplePosition(mCharacter.position, out hit, mAgent.radius, NavMesh.AllAreas);
        }

        // Warp acts only if the agent was enabled just above.
        Warp();
      }
    }

    public void OnDisable() {
      mAgent.enabled = false;
    }

    /// <summary>
    /// Draws the last calculated path as gizmos: green lines between corners and half-transparent
    /// red spheres at each corner, and only when there are at least two corners.
    /// </summary>
    public void DrawPath() {
      var corners = mPath.corners;
      if (corners.Length > 1) {
        for (int i = 0; i < corners.Length; ++i) {
          if (i > 0) {
            Gizmos.color = Color.green;
            Gizmos.DrawLine(corners[i - 1], corners[i]);
          }
          Gizmos.color = new Color(1, 0, 0, 0.5F);
          Gizmos.DrawSphere(corners[i], 0.1f);
        }
      }
    }
  }
}
