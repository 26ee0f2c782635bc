/*
 * Plays a boss showcase sequence toward the scene's Destination, then optionally warps the local
 * hero and fires OnShowBossEnd. Play registers OnEnd with SceneDirector and pushes Closing and
 * then ShowBoss; OnEnd pushes Opening to resume. reposition is an offset in this widget's local
 * space. Only reposition is serialized; adjustPostion is not in the message.
 */
using DorneLix.Adam.SceneDirectors;
using telrelor;
using UnityEngine;
namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW PlayShowBoss")]
    public class PlayShowBoss : Widget
    {
        public Vector3 reposition;
        public bool adjustPostion = false;
        private static Rig.Event[] s_emitEvent = new Rig.Event[1]
        {
            Rig.Event.OnShowBossEnd
        };
        public override Rig.Event[] emitEvents { get { return s_emitEvent; } }

        [Widget.EventMethod]
        public void Play(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Without a Destination nothing plays and OnShowBossEnd never fires.
            Destination dest = rig.root.FindWidget<Destination>();
            if (null != dest)
            {
                SceneDirector.Instance.callbackOnEnd += OnEnd;
                SceneDirector.Instance.Push<Closing>().Push<ShowBoss>(dest.cachedTransform);
            }
        }

        private void OnEnd()
        {
            if (adjustPostion)
            {
                Character hero = battlefield.player.mine.hero;
                // Converts the local offset to world space. For example, reposition (0,0,2) on an
                // unscaled, unrotated widget at (10,0,5) warps the hero to (10,0,7), keeping its
                // rotation.
                hero.movement.Warp(transform.TransformPoint(reposition), hero.rotation);
                // The navigation is warped too, right after the movement warp, so it follows the
                // hero's new position.
                hero.ai.navigation.Warp();
            }
            SceneDirector.Instance.Push<Opening>();
            rig.Fire(Rig.Event.OnShowBossEnd);
        }

        protected override ProtoBuf.IExtensible SerializeData()
        {
            WidgetPlayShowBoss w = new WidgetPlayShowBoss();
            w.reposition = new V3
            {
                x = reposition.x,
                y = reposition.y,
                z = reposition.z,
            };
            return w;
        }

        protected override void DeserializeData(ProtoBuf.IExtensible w)
        {
            WidgetPlayShowBoss wpsb = w as WidgetPlayShowBoss;
            V3 r = wpsb.reposition;
            reposition = new Vector3(r.x, r.y, r.z);

        }
    }
}
