/*
 * Moves the object along a quadratic Bezier curve from its start position to flyTo over
 * convergeTime seconds, each time Play is called. The control point sits bezierLength below the
 * start on the y axis, which bends the path through that side. At t 0.5 the position is 0.25 of
 * the start, plus 0.5 of the control point, plus 0.25 of the target.
 */
using UnityEngine;

public class QuadraticBezierTweenPosition : MonoBehaviour 
{
	public Transform flyTo;
	public float convergeTime = 0f;
	public float bezierLength;
	float mConvergeTimer;	
	Vector3[] mBezierPoints = new Vector3[3];
	Vector3 objV3 = new Vector3();

	void Start () 
	{
		objV3 = transform.position;
		// Starting the timer at convergeTime keeps the object still until Play resets the timer to
		// zero.
		mConvergeTimer = convergeTime;
	}

	void Update () 
	{
		ConvergeToPoint();
	}

	void ConvergeToPoint()
	{
		if(mConvergeTimer < convergeTime)
		{
			float t = mConvergeTimer/convergeTime; 
			Vector3 mConvergePoint = QuadraticBezier(t,mBezierPoints);
			gameObject.transform.position = mConvergePoint;
			mConvergeTimer += Time.deltaTime;
		}
	}

	Vector3 QuadraticBezier(float t,Vector3[] p)
	{
		Vector3 p0 = Mathf.Pow(1-t,2) * p[0];
		Vector3 p1 = 2 * (1-t) * t * p[1];
		Vector3 p2 = Mathf.Pow (t,2) * p[2];
		return p0 + p1 + p2;
	}

    public void Play() {
        Reset();
    }

	void Reset()
	{
		mConvergeTimer = 0;
		transform.position = objV3;
		mBezierPoints[0] = transform.position;
		mBezierPoints[1] = transform.position - new Vector3(0,bezierLength,0);
		mBezierPoints[2] = flyTo.position;
	}

}
