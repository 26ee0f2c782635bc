/*
 * Spins its object each frame while canRotate is set and pause is clear, at speed degrees per
 * second. With origpos set it orbits that point about world up in the reverse direction; otherwise
 * it turns about axis in local space.
 */
using UnityEngine;

public class RotateWeapon: MonoBehaviour
{
    public bool pause = false;
    public Transform origpos = null;
    public bool canRotate = false;
	public float speed = 60f;
	public Vector3 axis = Vector3.right;

    void Update()
    {
        if (!canRotate) return;

        if (!pause)
        {
            if (origpos)
            {
                transform.RotateAround(origpos.position,Vector3.up, -speed*Time.deltaTime);
            }
            else
            {
                transform.Rotate(axis, speed*Time.deltaTime, Space.Self);
            }
        }
    }
}
