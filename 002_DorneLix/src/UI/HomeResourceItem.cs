/*
 * Shows one home resource icon with an amount and an add button. RefreshData sets which resource
 * record the item stands for and draws its icon. RefreshNumData then computes the amount, stores
 * it in resourceGetNum and sets canShowItem when it is positive. Call RefreshData first; with no
 * record, RefreshNumData only clears canShowItem.
 */
using UnityEngine;
using System.Collections.Generic;
using table;
using DorneLix;

namespace DorneLix.UI
{
    public class HomeResourceItem : MonoBehaviour
    {
        public UISprite icon;
        public UILabel num;
        public GameObject btn_add;

        [HideInInspector]
        public HomeResourceDefineRecord homeResourceDefineRecord;

        [HideInInspector]
        public int resourceGetNum;

        /// <summary>
        /// Written by RefreshNumData: true only when the computed amount is above zero.
        /// </summary>
        public bool canShowItem;

        public UIEventListener.VoidDelegate AddBtnClick
        {
            set
            {
                UIEventListener.Get(btn_add).onClick = value;
            }
        }

        public void RefreshData(HomeResourceDefineRecord homeResourceDefineRecord_)
        {
            homeResourceDefineRecord = homeResourceDefineRecord_;
            icon.spriteName = homeResourceDefineRecord.icon;
            icon.MakePixelPerfect();
        }

        public void RefreshNumData()
        {
            // Cleared first so that every early return leaves the item marked as not showable.
            canShowItem = false;
            if(homeResourceDefineRecord == null)
            {
                return;
            }

            // Records with id 0 or 1 use the stored count from HomeManager alone; every other id
            // also adds output from the producing buildings.
            if(homeResourceDefineRecord.id < 2)
            {
                int resourceNum = HomeManager.Instance.GetResourceNumByType((HomeResourceType)homeResourceDefineRecord.id, 23);
                resourceGetNum = resourceNum;
                num.text = UICommon.FormatClipValueString(resourceNum);
                if (resourceGetNum > 0)
                {
                    canShowItem = true;
                }
            }
            else
            {
                ulong resouseVal = 0;
                List<HomeResFactoryProxy> homeResFactoryProxyList = HomeManager.Instance.GetResBuildingDatasByOutType((HomeResourceType)homeResourceDefineRecord.id);
                for (int i = 0; i < homeResFactoryProxyList.Count; ++i)
                {
                    // Sums the output of every factory that produces this resource type.
                    resouseVal += homeResFactoryProxyList[i].OutResouseValueAdd();
                }

                // The summed output is divided by 10000 with integer truncation before the stored
                // count is added; for example factory totals of 25000 and 19999 give 44999 / 10000
                // = 4, and a stored 3 makes 7.
                resouseVal /= 10000;
                resouseVal += (uint)HomeManager.Instance.GetResourceNumByType((HomeResourceType)homeResourceDefineRecord.id, 23);

                // Capped at 99999999 so the later int cast and the label stay in range.
                if(resouseVal > 99999999)
                {
                    resouseVal = 99999999;
                }

                resourceGetNum = (int)resouseVal;
                num.text = UICommon.FormatClipValueString((int)resouseVal);
                if(resouseVal > 0)
                {
                    canShowItem = true;
                }
            }
        }
    }
}
