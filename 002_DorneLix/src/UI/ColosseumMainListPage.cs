/*
 * Builds and manages the scrolling list of gate levels, with one ColosseumListItem per
 * LevelGateList entry, keyed by its index as a string. Items are created on the first Open or
 * FreshData call and refreshed on later calls. At most one item is expanded at a time, and
 * expanding an item moves the items with a lower level by its deltaHeight. An enter click on any
 * item hides this page and hands the main gate id to the ColosseumPanel that Open stored.
 */
using UnityEngine;
using DorneLix;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public class ColosseumMainListPage : MonoBehaviour 
    {
        public ContainerScrollView gateScrollView;
        public ColosseumListItem templateGateItem;
        public GameObject objArrow;

        private ColosseumPanel colosseum_panel;

        public void Init()
        {
            // The template is initialized and hidden before the scroll view starts cloning it.
            templateGateItem.Init();
            templateGateItem.gameObject.SetActive(false);

            gateScrollView.Init(templateGateItem.gameObject, 1.0f, 0, 0);
            gateScrollView.SetCanScrollFlag(objArrow.transform);
        }

        public void Open(ColosseumPanel panel,int gate_level)
        {
            colosseum_panel = panel;
            gameObject.SetActive(true);

            //创建item
            ColosseumListItem firstOpenGate = null;
            
            // Walks from the highest level down, so with gate_level -1, firstOpenGate becomes the
            // highest-index open level. Otherwise only the exact requested level qualifies, and
            // firstOpenGate stays null if that level is locked.
            for (int i = ColosseumManager.Instance.LevelGateList.Count - 1; i >= 0; --i)
            {
                ColosseumListItem item = gateScrollView.GetElement<ColosseumListItem>(i.ToString());
                if (item == null)
                {
                    item = gateScrollView.NewElement<ColosseumListItem>(i.ToString());
                    UIEventListener.Get(item.metaView.boxDetail.gameObject).onClick = OnMetaViewClick;
                    item.Init();
                    item.BindData(i);
                    item.onEnterCallBack = OnEnterDoorClick;
                }
                else
                {
                    // Existing items refresh with reset false, which keeps their current expanded
                    // or collapsed state.
                    item.Refesh(false);
                }

                if (firstOpenGate == null && item.levelOpen)
                {
                    if (gate_level < 0 || gate_level == i)
                    {
                        firstOpenGate = item;
                    }
                }
            }

            float deltaHeight = 0;
            if (firstOpenGate != null)
            {
                // Adds the meta height plus two paddings for every item from gateLevel + 2 to the
                // end. For example, level 3 among 6 items counts only item 5. After repositioning,
                // one more pair of paddings is added and the view is moved by the total.
                int index = firstOpenGate.gateLevel + 2;
                for (int i = index; i < ColosseumManager.Instance.LevelGateList.Count; ++i)
                {
                    ColosseumListItem item = gateScrollView.GetElement<ColosseumListItem>(i.ToString());
                    if (item == null)
                        continue;
                    deltaHeight += item.metaHeight;
                    deltaHeight += gateScrollView.script_table.padding.y * 2;
                }

                OnMetaViewClick(firstOpenGate.gameObject);
            }
            //Reposition
            gateScrollView.Reposition(true);
            if (deltaHeight > 0)
            {
                deltaHeight += gateScrollView.script_table.padding.y * 2;
                Vector3 delta = new Vector3(0, deltaHeight, 0);
                gateScrollView.script_view.MoveRelative(delta);
            }

        }

        public void FreshData()
        {
            for (int i = ColosseumManager.Instance.LevelGateList.Count - 1; i >= 0; --i)
            {
                ColosseumListItem item = gateScrollView.GetElement<ColosseumListItem>(i.ToString());
                if (item == null)
                {
                    item = gateScrollView.NewElement<ColosseumListItem>(i.ToString());
                    UIEventListener.Get(item.metaView.boxDetail.gameObject).onClick = OnMetaViewClick;
                    item.Init();
                    item.BindData(i);
                    item.onEnterCallBack = OnEnterDoorClick;
                }
                else
                {
                    // Unlike Open, this passes true, which collapses every existing item back to
                    // its meta view.
                    item.Refesh(true);
                }
            }
        }

        /// <summary>
        /// First collapses the expanded item found and moves lower-level items back up by its
        /// deltaHeight. It then expands the clicked item and moves lower-level items down by that
        /// item's deltaHeight, so clicking the already expanded item cancels out.
        /// GetComponentInParent also matches the object itself, which lets Open pass an item's own
        /// gameObject.
        /// </summary>
        void OnMetaViewClick(GameObject go)
        {
            ColosseumListItem item = go.GetComponentInParent<ColosseumListItem>();
            ColosseumListItem last_item = null;

            List<ColosseumListItem> all_items = gateScrollView.Values<ColosseumListItem>();
            for (int i = 0; i < all_items.Count; ++i)
            {
                if (all_items[i].detailView.gameObject.activeSelf)
                {
                    last_item = all_items[i];
                    last_item.ShowMeta();
                    break;
                }
            }
            if (last_item != null)
            {
                for (int i = 0; i < all_items.Count; ++i)
                {
                    if (all_items[i].gateLevel < last_item.gateLevel)
                    {
                        Vector3 pos = all_items[i].transform.localPosition;
                        pos.y += last_item.deltaHeight;
                        all_items[i].transform.localPosition = pos;
                    }
                }
            }
            item.ShowDetail();
            for (int i = 0; i < all_items.Count; ++i )
            {
                if (all_items[i].gateLevel < item.gateLevel)
                {
                    Vector3 pos = all_items[i].transform.localPosition;
                    pos.y -= item.deltaHeight;
                    all_items[i].transform.localPosition = pos;
                }
            }
        }

        void OnEnterDoorClick(int gate_level, int gate_id)
        {
            // The page hides itself before the panel opens the door page for the main gate id.
            gameObject.SetActive(false);
            colosseum_panel.OpenDoorPage(gate_id);
        }


    }
}
