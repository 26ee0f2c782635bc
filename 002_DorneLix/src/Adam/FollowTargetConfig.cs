/*
 * Global static switches. FloatingText.Check reads DisableOtherPlayer to filter text, and Reset
 * turns both switches off.
 */
using UnityEngine;

namespace DorneLix.Adam
{
    public static class FollowTargetConfig
    {
        public static bool DisableOtherPlayer = false;
        public static bool DisableCallHero;
        public static void Reset()
        {
            DisableOtherPlayer = false;
            DisableCallHero = false;
            return;
        }
    }
}
