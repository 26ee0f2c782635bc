// Stand-in for the battle camera's greyscale image effect (the screen turned grey while the player's heroes are dead):
// drawing is the renderer's, so the stand-in is only the switch the battle turns on and off.
using UnityEngine;

public class GreyscaleEffect : MonoBehaviour
{
    public bool grey;
}
