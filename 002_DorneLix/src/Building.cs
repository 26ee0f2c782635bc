using UnityEngine;
using DorneLix.UI;

namespace DorneLix
{
    /// <summary>
    /// A building of the home at one position: Init reads its data from HomeManager, a tap on its
    /// item lands in OnBuildingClick, JumpFunction opens its panel.
    /// </summary>
    public abstract class Building
    {
        public int building_index;

        /// <summary>
        /// The server's data of the building at this position; null for an empty position.
        /// </summary>
        public HomeBuildingProxy home_build_data;

        protected Building(int building_index)
        {
            this.building_index = building_index;
        }

        public virtual void Init()
        {
            home_build_data = HomeManager.Instance.GetBuildingData(building_index);
        }

        /// <summary>
        /// At the player's own home a locked building tells its level requirement, any other is
        /// focused with its tips; at another home an unlocked building opens its panel.
        /// </summary>
        public virtual void OnBuildingClick(GameObject go)
        {
            HomeBuildingItem item = go.transform.GetComponent<HomeBuildingItem>();
            if (item == null)
            {
                return;
            }
            if (HomeManager.Instance.isMyHome)
            {
                if (item.BuildState == BuildingState.LOCK)
                {
                    UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_HOME_PANEL_01"), item.BuildLevelLimit));
                    return;
                }
                if (UIManager.Instance.IsPanelVisible<HomePanel>())
                {
                    var panel = UIManager.Instance.GetPanel<HomePanel>();
                    if (panel != null)
                    {
                        panel.MoveToStartPos();
                        panel.MoveToPosition(item.transform.position);
                        panel.buildingTips.ShowTips(item);
                    }
                }
            }
            else if (item.BuildState != BuildingState.LOCK)
            {
                JumpFunction();
            }
        }

        public virtual void CleanUp()
        {
            home_build_data = null;
        }

        public abstract void JumpFunction();
    }
}
