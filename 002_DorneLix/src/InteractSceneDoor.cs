using DorneLix;
using UnityEngine;

/// <summary>
/// InteractSceneDoor
/// </summary>
public class InteractSceneDoor : MonoBehaviour
{
    /// <summary>
    /// Scene references assigned in the Inspector. There is no behaviour here.
    /// </summary>
    public BoxCollider door;
    public Animation doorAnim;
}
