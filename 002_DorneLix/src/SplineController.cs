/*
 * Builds a path for the attached SplineInterpolator from the children of SplineRoot, sorted by
 * name, and starts following it. Awake caches the interpolator, Init collects the nodes, and
 * FollowSpline then loads them into the interpolator, starts it and returns the path's total
 * duration. Node times are spaced by TimeBetweenAdjacentNodes plus each node's break time, and
 * AutoClose adds a leg back to the first node.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[AddComponentMenu("Splines/Spline Controller")]
[RequireComponent(typeof(SplineInterpolator))]
public class SplineController : MonoBehaviour {
	public GameObject SplineRoot;
	public float TimeBetweenAdjacentNodes = 10f;
	public eOrientationMode OrientationMode;
	public eWrapMode WrapMode;
	public bool AutoClose = true;
	
	private SplineInterpolator mSplineInterp;
	/// <summary>
	/// Filled by Init; both FollowSpline overloads read it.
	/// </summary>
	private SplineNode[] mSplineNodeInfo;
	
	private void Awake () {
		mSplineInterp = GetComponent<SplineInterpolator>();
	}
	
	public void Init () {
		mSplineNodeInfo = GetSplineNodes();
	}
	
	public void DisableNodeObjects () {
		if (SplineRoot != null) {
			SplineRoot.SetActive(false);
		}
	}

	public float FollowSpline () {
        // With no nodes, interpolation is not started, but a duration is still returned.
        if (mSplineNodeInfo.Length > 0)
        {
            SetupSplineInterpolator(mSplineInterp,  mSplineNodeInfo);
            mSplineInterp.StartInterpolation(null, null, null, true, WrapMode);
        }
		return GetDuration(mSplineNodeInfo);
	}

    public float FollowSpline(OnPathEndCallback endCallback,
                              OnNodeArrivalCallback nodeCallback1, OnNodeLeavingCallback nodeCallback2)
    {
        if (mSplineNodeInfo.Length > 0)
        {
            SetupSplineInterpolator(mSplineInterp, mSplineNodeInfo);
            mSplineInterp.StartInterpolation(endCallback, nodeCallback1, nodeCallback2, true, WrapMode);
        }
        return GetDuration(mSplineNodeInfo);
    }
	
	public void Reset () {
		mSplineInterp.Reset();
	}
	
	private float GetDuration (SplineNode[] info) {
		// The sum counts one gap too many, so it starts one gap negative. For example, three nodes
		// with a gap of 10 and break times 0, 2, 0 give -10+10+12+10 = 22, the time of the last
		// node. With no nodes the result is -TimeBetweenAdjacentNodes.
		float duration = -TimeBetweenAdjacentNodes; // one extra node at start
		
		foreach (SplineNode ninfo in info) {
			duration += TimeBetweenAdjacentNodes + ninfo.BreakTime;
		}
		
		return duration;
	}
	
	private void SetupSplineInterpolator (SplineInterpolator interp, SplineNode[] ninfo) {
		interp.Reset();
		
		// Each node is placed at the previous node's time plus the gap plus the previous node's
		// break; with the example above, the times are 0, 10 and 22.
		float time = 0f;
		for (uint ii = 0; ii < ninfo.Length; ii++) {
			// NODE_Y_PLUS_Z keeps each node's own rotation, TANGENT faces along the path using the
			// node's up vector, and any other mode adds no points.
			if (OrientationMode == eOrientationMode.NODE_Y_PLUS_Z) {
                interp.AddPoint(ninfo[ii].Name, ninfo[ii].Point, ninfo[ii].Rot, time, ninfo[ii].BreakTime
                    , new Vector2(0f, 1f));
			} else if (OrientationMode == eOrientationMode.TANGENT) {
				Quaternion rot;
				Vector3 up = (ninfo[ii].Rot * Vector3.up);
                if (ii != ninfo.Length - 1)
                {
					rot = Quaternion.LookRotation(ninfo[ii+1].Point - ninfo[ii].Point, up); // point to next node
				} else if (AutoClose) {
					rot = Quaternion.LookRotation(ninfo[0].Point - ninfo[ii].Point, up); // point to initial node
				} else {
					rot = ninfo[ii].Rot; // point in same direction as previous node
				}
                interp.AddPoint(ninfo[ii].Name, ninfo[ii].Point, rot, time, ninfo[ii].BreakTime
                    , new Vector2(0f, 1f));
			}
			
			time += TimeBetweenAdjacentNodes + ninfo[ii].BreakTime;
		}
		
		if (AutoClose) {
			// Here time already includes the last node's gap and break, so it is the moment the
			// path returns to the first node.
			interp.SetAutoCloseMode(time);
		}
	}

	private SplineNode[] GetSplineNodes () {
		if (SplineRoot == null) {
			return null;
		}
		
		// get & sort all nodes
		List<Component> allChildTransforms = new List<Component>(SplineRoot.GetComponentsInChildren(typeof(Transform)));
		List<Transform> nodeTransforms = allChildTransforms.ConvertAll<Transform>(delegate (Component c) {
            return (Transform)c;
        });
		// GetComponentsInChildren includes SplineRoot's own transform, which is not a node.
		nodeTransforms.Remove(SplineRoot.transform);
		// Name order sets path order; with a string comparison, "Node10" sorts before "Node2".
		nodeTransforms.Sort(delegate (Transform a, Transform b) {
            return a.name.CompareTo(b.name);
        });
		
		List<SplineNode> nodeInfo = new List<SplineNode>();

		foreach (Transform node in nodeTransforms) {
			SplineNodeProperties nodeProps = node.GetComponent<SplineNodeProperties>();
			if (nodeProps != null) {
				nodeInfo.Add(new SplineNode(nodeProps.Name, node.transform, nodeProps.BreakTime));
			} else {
				// A node without SplineNodeProperties gets an empty name and no break time.
				nodeInfo.Add(new SplineNode(String.Empty, node.transform, 0f));
			}
		}

		return nodeInfo.ToArray();
	}
}
