/*
 * Ties a totem building to the totem proxy stored for its position. Init looks the proxy up and
 * refreshes its level data. JumpFunction refreshes the data again and then opens HomeTotemsPanel
 * asynchronously, passing this building.
 */
using UnityEngine;
using DorneLix.UI;

namespace DorneLix
{
        public class TotemBuilding : Building
        {

                public HomeTotemProxy totemProxy;

                public TotemBuilding( int building_index )
                        :base( building_index )
                {
                }

                public override void Init()
                {
                        base.Init();
                        // The proxy is found by building position and may be null, so both uses
                        // are guarded.
                        totemProxy = HomeManager.Instance.GetTotemProxyByPos(building_index);
                        if( totemProxy != null) totemProxy.RefreshLevelData();
                }
                public override void CleanUp()
                {
                        base.CleanUp();
                }

                public override void JumpFunction()
                {
                        // Refreshing before the panel loads means the panel reads the latest level
                        // data.
                        if( totemProxy != null) totemProxy.RefreshLevelData();
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeTotemsPanel>(delegate(Panel p){
                            (p as HomeTotemsPanel).Open(this);
                        },false,false));
                }
        }
}
