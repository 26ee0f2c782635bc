/*
 * Panel for the main home building; Open only caches the HomeManager instance, and the load, event
 * setup and destroy hooks do nothing.
 */
using UnityEngine;
using table;
using proto;
using DG.Tweening;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class MainBuildingPanel : Panel
    {
        HomeManager instance;

        protected override void OnLoadRes()
        {
        }

        protected override void OnEventSetup()
        {
        }

        public void Open()
        {
            instance = HomeManager.Instance;
        }

        protected override void OnDestroy()
        {
            
        }
    }
}
