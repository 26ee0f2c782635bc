// Stand-in for the targeting types of the PathologicalGames plug-in that the game's Target_Types delegates name
// (a tracker, a target, the list it keeps). Nothing calls into them; nothing detects targets here.
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    public partial struct Target
    {
    }

    public partial class TargetList : List<Target>
    {
    }

    public partial class TargetTracker : MonoBehaviour
    {
    }
}
