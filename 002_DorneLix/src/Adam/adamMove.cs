/*
 * Applies a one-shot displacement: whatever is stored in instantDisplace is returned by the next
 * Update and then zeroed.
 */
using UnityEngine;
using SLua;
using DorneLix.Adam;

namespace DorneLix.Adam {
[CustomLuaClass]
public class adamMove : MovementSystem.Component {

    public Vector3 instantDisplace;

    public adamMove() {
    }

    public override void Init() {
        Clear();
    }

    public override void Clear() {
        instantDisplace = Vector3.zero;
    }

    public override Vector3 Update() {
        var res = instantDisplace;
        Clear();
        return res;
    }
}
} // adam
