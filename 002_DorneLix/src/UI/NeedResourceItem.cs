/*
 * Shows one line of an upgrade cost: a resource, item or the building queue, with "have/need"
 * counts, green when covered and red with an add button when short. RefrshData with null shows
 * free building queue slots against a need of 1. Otherwise the amount comes from HomeManager, and
 * the name and icon are chosen by the award type. BindData is not used for this item and always
 * returns false. IsReourceEnough reads the colour that RefrshData set.
 */
using table;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    public class NeedResourceItem : SlotTypeBase
    {
        public GameObject addBtn;
        public UILabel resourceNameText;
        public UILabel numberText;
        public UISprite resource_icon;
        public TexturePoint tp;

        /// <summary>
        /// Amount on hand, written by RefrshData: stored resource count, or free queue slots in
        /// queue mode.
        /// </summary>
        [HideInInspector]
        public int hava_num;

        private int resource_id;
        /// <summary>
        /// True only after a RefrshData call with null, which shows the building queue line.
        /// </summary>
        public bool isBuildingQueue;
        int need_type;

        public UIEventListener.VoidDelegate AddBtnClick
        {
            set
            {
                UIEventListener.Get(addBtn.gameObject).onClick = value;
            }
        }

        public int NeedType
        {
            get
            {
                return need_type;
            }
        }

        public int ResourceId
        {
            get
            {
                return resource_id;
            }
        }

        public override bool BindData(object data)
        {
            return false;
        }

        public void RefrshData(HomeBuildingLevelStruct.Resources_need resource_need)
        {
            hava_num = 0;
            // Starts at 1, so the queue line reads e.g. "0/1" when every queue slot is in use.
            int need_num = 1;
            resource_id = -1;
            resource_icon.gameObject.SetActive(false);
            if (resource_need == null)
            {
                // Free slots are the total queue count minus the slots currently in use.
                hava_num = HomeManager.Instance.BuildingQueueCount - HomeManager.Instance.GetUseBuildingQueueNum();
                resourceNameText.text = StringTable.getValue("D_HOME_BUILDING_QUEQUE");
                isBuildingQueue = true;
                resource_icon.gameObject.SetActive(true);
                resource_icon.spriteName = "jiayuan_chuizi";
                resource_icon.MakePixelPerfect();

                // The hammer sprite is halved after MakePixelPerfect so it fits the row.
                resource_icon.transform.localScale = new Vector2(0.5f, 0.5f);
            }
            else
            {
                isBuildingQueue = false;
                resource_id = resource_need.id;
                hava_num = HomeManager.Instance.GetResourceNumByType((HomeResourceType)resource_need.id, resource_need.type);
                need_num = resource_need.cnt;

                HomeResourceDefineRecord record = TableManager.Instance.home_resource_define_.GetRecord(resource_need.id);
                need_type = resource_need.type;
                // Only steel and the hero, debris and item types set a name and icon; any other
                // type leaves the previous name text and hides the sprite icon.
                switch ((AwardType)resource_need.type)
                {
                    // Steel uses the home resource table for its name key and sprite; the other
                    // types use UICommon's award name and icon through the TexturePoint.
                    case AwardType.AWARD_TYPE_HOME_STEEL:
                        resourceNameText.text = StringTable.getValue(TableManager.Instance.home_resource_define_.GetRecord(resource_need.id).name);
                        resource_icon.spriteName = record.icon;
                        resource_icon.MakePixelPerfect();
                        resource_icon.gameObject.SetActive(true);
                        break;
                    case AwardType.AWARD_TYPE_HERO:
                    case AwardType.AWARD_TYPE_DEBRIS:
                    case AwardType.AWARD_TYPE_ITEM:
                        resourceNameText.text = UICommon.GetAwardName(need_type, resource_id);
                        if (UICommon.GetAwardIcon(need_type, resource_id) != string.Empty && UICommon.GetAwardIcon(need_type, resource_id) != null)
                        {
                            tp.SetIcon(UICommon.GetAwardIcon(need_type, resource_id), false, true);
                        }
                        break;
                }
            }

            numberText.text = hava_num + "/" + need_num;
            // For example 12/10 is green with the add button hidden, and 3/10 is red with the add
            // button shown.
            if (hava_num >= need_num)
            {
                resourceNameText.color = Color.green;
                numberText.color = Color.green;
                addBtn.gameObject.SetActive(false);
            }
            else
            {
                resourceNameText.color = Color.red;
                numberText.color = Color.red;
                addBtn.gameObject.SetActive(true);
            }
        }

        public bool IsReourceEnough()
        {
            // True exactly when the last RefrshData found the amount on hand at or above the need,
            // since that is the only case that sets green.
            return numberText.color == Color.green;
        }
    }
}
