/*
 * Completes as soon as one chosen rig raises one chosen event. Decode resolves an integer key
 * against rigRoot into a RigEvent. Active subscribes OnTriggered to that rig and event, and
 * Deactive removes it; both skip when no rig was resolved. Decode must therefore run before Active
 * for the subscription to exist.
 */
using DorneLix.Adam.SceneWidgets;
using DorneLix.Util;

namespace DorneLix.Adam.BattleEvents
{
    public class RigEventTriggered : EventNode
    {
        public RigEvent rigEvent = new RigEvent();

        public RigEventTriggered()
        {
        }
        
        public override BattleEvent battleEvent
        {
            get
            {
                return BattleEvent.RigEventTriggered;
            }
        }

        public override void Active()
        {
            if (null != rigEvent.rig)
            {
                rigEvent.rig.InternalSubscribe(rigEvent.ev, OnTriggered);
            }
        }

        public override void Deactive()
        {
            if (null != rigEvent.rig)
            {
                rigEvent.rig.InternalUnsubscribe(rigEvent.ev, OnTriggered);
            }
        }

        public override void Decode(EventNode.Parameters p)
        {
            rigEvent = RigEvent.ParseKey(p.intParams[0], rigRoot);
        }

        /// <summary>
        /// Any firing of the subscribed event, whatever its arguments, reports the expected result.
        /// </summary>
        void OnTriggered(Rig sourceRig, Rig.Event e, params object[] p)
        {
            SetExpectedResult();
        }
    }
}
