/*
 * Queues another motion once the current node has finished, using the table id itself as the id of
 * the next motion.
 */
using UnityEngine;
using SLua;
using table;

namespace DorneLix.Adam.Motion {
[CustomLuaClass]
public sealed class SwitchTo : MotionNode.Component {
    int mNextMotion;

    public SwitchTo() {
    }

    public override void InitFromTable(int tableID) {
        mNextMotion = tableID;
    }

    public override void Update() {
        // Checked on every Update, so CachingNode is called again each frame while the node stays
        // finished and the motion exists.
        if (node.finished) {
            var motionNode = character.motion.GetMotionNode(mNextMotion);
            if (motionNode != null) {
                character.motion.CachingNode(motionNode, 1, null);
            }
        }
    }
}
} // adam
