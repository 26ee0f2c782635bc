/*
 * Declares an activity page type that adds no members to ActivityNormalCSharp.
 */
using UnityEngine;
using table;
using proto;
using DorneLix.Network;

namespace DorneLix.UI
{
    public class ActivityLuckyBarrelPage : ActivityNormalCSharp
    {
    }
}
