/*
 * Finds a free spot next to a hero where another character can appear. After Init, each
 * NextPosition call tries the four diagonal directions around the hero in turn, skipping ones
 * already tried. It returns the first spot that samples onto the navmesh and whose capsule
 * overlaps no collider outside allowLayers. If none pass, it returns the hero's own position.
 * Finish clears the state.
 */
namespace DorneLix.Adam
{
    using UnityEngine;

    public class JumpInPosition
    {
        const float triVal = 0.707f; // triVal^2+triVal^2=1

        private static Vector3[] directions = new Vector3[]
        {
            new Vector3(-triVal, 0, triVal),
            new Vector3(triVal, 0, triVal),
            new Vector3(triVal, 0, -triVal),
            new Vector3(-triVal, 0, -triVal)
        };

        private static int allowLayers = 1089540;

        private Character mHero;
        private bool[] mProbed = new bool[4];


        public void Init(Character hero)
        {
            mHero = hero;
            System.Array.Clear(mProbed, 0, mProbed.Length);
        }

        public void Finish()
        {
            mHero = null;
            System.Array.Clear(mProbed, 0, mProbed.Length);
        }

        public Vector3 NextPosition(Character asst)
        {
            for (int i = 0; i < mProbed.Length; ++i)
            {
                if (!mProbed[i])
                {
                    mProbed[i] = true;
                    // The spot lies two body radii plus 0.1 away along a diagonal turned by the
                    // hero's facing. Example: radii 0.5 and 0.4 give a distance of 1.0.
                    float delta = mHero.movement.bodyRadius + asst.movement.bodyRadius + 0.1f;
                    Vector3 position = mHero.position + mHero.rotation * directions[i] * delta;
                    if (NavTest(asst, position) && CapsuleTest(asst, position))
                        return position;
                }
            }
            return mHero.position;
        }

        private bool NavTest(Character asst, Vector3 pos)
        {
            NavMeshHit hitInfo;
            // The navmesh must be found within one body radius of the spot.
            return NavMesh.SamplePosition(pos, out hitInfo, asst.movement.bodyRadius, NavMesh.AllAreas);
        }

        private bool CapsuleTest(Character asst, Vector3 pos)
        {
            float radius = asst.movement.bodyRadius;
            float height = asst.movement.bodyHeight;
            Vector3 p0 = pos + new Vector3(0, radius, 0);
            Vector3 p1 = pos + new Vector3(0, height - radius, 0);
            // Any collider on a layer outside allowLayers rules the spot out.
            return !Physics.CheckCapsule(p0, p1, radius, ~allowLayers);
        }
    }

}
