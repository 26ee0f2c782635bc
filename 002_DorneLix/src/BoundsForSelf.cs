using UnityEngine;

/// <summary>
/// Plain data holder for bounds corners and center, all starting at the origin.
/// </summary>
public class BoundsForSelf
{
	/// <summary>
    /// Representation of 3D vectors and points.
    /// </summary>
    public Vector3 max= Vector3.zero;

    /// <summary>
    /// Representation of 3D vectors and points.
    /// </summary>
    public Vector3 min= Vector3.zero;

    /// <summary>
    /// Representation of 3D vectors and points.
    /// </summary>
    public Vector3 center= Vector3.zero;
	
}
