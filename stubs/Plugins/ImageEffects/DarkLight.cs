// Stand-in for the battle camera's DarkLight image effect (the screen darkened around the hero while it is blinded):
// drawing is the renderer's, so the stand-in is only the switch the battle turns on and off.
using UnityEngine;

public class DarkLight : MonoBehaviour
{
}
