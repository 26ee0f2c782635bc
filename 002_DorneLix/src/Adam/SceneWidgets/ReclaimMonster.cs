/*
 * Returns a monster to its spawnpoint when an event arrives. The first event parameter must be a
 * GameObject with a Character whose transform parent holds a MonsterSpawnpoint. The optional fx is
 * added before MonsterSpawnpoint.ReclaimMonster takes the monster back.
 */
using UnityEngine;
using ProtoBuf;

namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW ReclaimMonster")]
    public class ReclaimMonster : Widget
    {
        /// <summary>
        /// Effect id added to the monster when it is reclaimed; a negative value means none.
        /// </summary>
        public int fx = -1;

        [Widget.EventMethod]
        public void Reclaim(Rig sourceRig, Rig.Event e, params object[] p)
        {
            GameObject target = p[0] as GameObject;
            Character character = target.GetComponent<Character>();
            if(null == character)
            {
                Debug.LogError( target.name + " is not a monster" );
                return;
            }
            // Only the direct parent is checked, not ancestors further up.
            MonsterSpawnpoint sp = character.cachedTransform.parent.GetComponent<MonsterSpawnpoint>();
            if (null == sp)
            {
                Debug.LogWarning(target.name + " is not rooted under a monster spawnpoint");
                return;
            }

            if (fx >= 0)
            {
                character.effects.Add(fx, 1);
            }

            sp.ReclaimMonster(character);
        }

        protected override IExtensible SerializeData()
        {
            return new telrelor.WidgetReclaimMonster()
            {
                fx_id = fx
            };
        }

        protected override void DeserializeData(IExtensible rm)
        {
            fx = (rm as telrelor.WidgetReclaimMonster).fx_id;
        }
    }
}
