/*
 * Holds six UILabel references, three with a _g suffix and three without; the class has no
 * behaviour of its own.
 */
using UnityEngine;

public class SlotEnergy : MonoBehaviour
{
    public UILabel script_desc_g;
    public UILabel script_time_g;
    public UILabel script_state_g;
    public UILabel script_desc;
    public UILabel script_time;
    public UILabel script_state;
}
