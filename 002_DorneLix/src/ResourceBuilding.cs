/*
 * Building subclass whose Init and CleanUp only call the base class and whose JumpFunction does
 * nothing, so it adds no behaviour beyond Building.
 */
using UnityEngine;
using DorneLix.UI;

namespace DorneLix
{
        public class ResourceBuilding : Building
        {
                public ResourceBuilding( int building_index )
                        :base( building_index )
                {
                }

                public override void Init()
                {
                        base.Init();
                }
                public override void CleanUp()
                {
                        base.CleanUp();
                }

                /// <summary>
                /// Empty override, so a jump request for this building has no effect.
                /// </summary>
                public override void JumpFunction()
                {
                        
                }
        }
}
