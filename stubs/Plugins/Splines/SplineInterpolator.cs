// Stand-in for the spline interpolator that SplineController (002) drives: nodes with a time, a pause and a rotation
// are added, and the object then moves through them along a smooth curve (Catmull-Rom through the node points, the
// rotation turned in step), once or looping, telling the callbacks when it reaches and leaves a node and when the
// path ends. Written from SplineController's calls.
using System.Collections.Generic;
using UnityEngine;

public enum eOrientationMode { NODE_Y_PLUS_Z, TANGENT }

public enum eWrapMode { ONCE, LOOP }

public delegate void OnPathEndCallback();
public delegate void OnNodeArrivalCallback(int index, SplineNode node);
public delegate void OnNodeLeavingCallback(int index, SplineNode node);

public class SplineNode
{
    public string Name;
    public Vector3 Point;
    public Quaternion Rot;
    public float Time;
    public float BreakTime;

    public SplineNode(string name, Transform t, float breakTime)
    {
        Name = name;
        Point = t.position;
        Rot = t.rotation;
        BreakTime = breakTime;
    }

    public SplineNode(string name, Vector3 point, Quaternion rot, float time, float breakTime)
    {
        Name = name;
        Point = point;
        Rot = rot;
        Time = time;
        BreakTime = breakTime;
    }
}

/// <summary>A spline node's name and the time the object pauses on it.</summary>
public class SplineNodeProperties : MonoBehaviour
{
    public string Name = "";
    public float BreakTime;
}

public class SplineInterpolator : MonoBehaviour
{
    readonly List<SplineNode> mNodes = new List<SplineNode>();
    OnPathEndCallback mOnEnd;
    OnNodeArrivalCallback mOnArrival;
    OnNodeLeavingCallback mOnLeaving;
    bool mRotations;
    eWrapMode mWrap;
    float mTime;
    float mCloseTime = -1f;
    int mSegment;
    bool mRunning;
    bool mArrived;

    public void Reset()
    {
        mNodes.Clear();
        mCloseTime = -1f;
        mRunning = false;
    }

    /// <summary>Adds a node reached at time and left breakTime later; easeInOut is not applied here.</summary>
    public void AddPoint(string name, Vector3 pos, Quaternion quat, float time, float breakTime, Vector2 easeInOut)
    {
        mNodes.Add(new SplineNode(name, pos, quat, time, breakTime));
    }

    /// <summary>The path runs back from the last node to the first, arriving at joiningPointTime.</summary>
    public void SetAutoCloseMode(float joiningPointTime)
    {
        mCloseTime = joiningPointTime;
    }

    public void StartInterpolation(OnPathEndCallback endCallback, OnNodeArrivalCallback nodeArrival, OnNodeLeavingCallback nodeLeaving, bool rotations, eWrapMode mode)
    {
        mOnEnd = endCallback;
        mOnArrival = nodeArrival;
        mOnLeaving = nodeLeaving;
        mRotations = rotations;
        mWrap = mode;
        mTime = 0f;
        mSegment = 0;
        mArrived = false;
        mRunning = mNodes.Count > 0;
        if (mRunning)
            Place(mNodes[0].Point, mNodes[0].Rot);
    }

    int count { get { return mCloseTime >= 0f ? mNodes.Count + 1 : mNodes.Count; } }

    SplineNode Node(int i)
    {
        if (i >= mNodes.Count && mCloseTime >= 0f)
            return new SplineNode(mNodes[0].Name, mNodes[0].Point, mNodes[0].Rot, mCloseTime, mNodes[0].BreakTime);
        return mNodes[Mathf.Clamp(i, 0, mNodes.Count - 1)];
    }

    void Update()
    {
        if (!mRunning)
            return;
        mTime += Time.deltaTime;
        SplineNode from = Node(mSegment);
        if (!mArrived)
        {
            mArrived = true;
            if (null != mOnArrival) mOnArrival(mSegment, from);
        }
        float leave = from.Time + from.BreakTime;
        if (mTime < leave)
        {
            Place(from.Point, from.Rot);
            return;
        }
        if (mSegment >= count - 1)
        {
            if (mWrap == eWrapMode.LOOP && count > 1)
            {
                mTime -= leave;
                mSegment = 0;
                mArrived = false;
                return;
            }
            mRunning = false;
            if (null != mOnEnd) mOnEnd();
            return;
        }
        SplineNode to = Node(mSegment + 1);
        float span = Mathf.Max(to.Time - leave, 0.0001f);
        float t = Mathf.Clamp01((mTime - leave) / span);
        if (t > 0f && null != mOnLeaving && mTime - Time.deltaTime <= leave) mOnLeaving(mSegment, from);
        Vector3 p0 = Node(mSegment - 1).Point, p3 = Node(mSegment + 2).Point;
        Place(CatmullRom(p0, from.Point, to.Point, p3, t), Quaternion.Slerp(from.Rot, to.Rot, t));
        if (t >= 1f)
        {
            ++mSegment;
            mArrived = false;
        }
    }

    void Place(Vector3 position, Quaternion rotation)
    {
        transform.position = position;
        if (mRotations)
            transform.rotation = rotation;
    }

    static Vector3 CatmullRom(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float t)
    {
        float t2 = t * t, t3 = t2 * t;
        return 0.5f * ((2f * p1) + (p2 - p0) * t + (2f * p0 - 5f * p1 + 4f * p2 - p3) * t2 + (3f * p1 - p0 - 3f * p2 + p3) * t3);
    }
}
