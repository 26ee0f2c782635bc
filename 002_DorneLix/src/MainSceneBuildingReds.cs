using UnityEngine;

/// <summary>
/// MainSceneBuildingReds
/// </summary>
public class MainSceneBuildingReds : MonoBehaviour
{
    /// <summary>
    /// Scene references assigned in the Inspector. There is no behaviour here.
    /// </summary>
    public GameObject[] reds;
    public GameObject building_name;
}
