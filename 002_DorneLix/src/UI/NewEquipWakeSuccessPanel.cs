/*
 * Shows the result of an equipment awakening: two equipment squares, the first drawn with one star
 * fewer than the second. Below them are the stat lines bound to hp, at, def and elementAttr for
 * the current star. The square prefab is registered in OnLoadRes and fetched in OnEventSetup, and
 * Refresh instantiates it on every Open.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using proto;
using table;
using DorneLix.Table;

namespace DorneLix.UI
{
    /// <summary>
    ///     装备觉醒强化界面
    /// </summary>
    public class NewEquipWakeSuccessPanel : Panel
    {
        public Transform beforeEquip;

        public Transform afterEquip;

        public UIGrid attrGird;

        public KVText hp;

        public KVText at;

        public KVText def;

        public KVText elementAttr;

        /// <summary>
        /// Prefab fetched in OnEventSetup; both squares are instantiated from it on every refresh.
        /// </summary>
        private UnityEngine.Object mGridEquipSquare;

        private EquipItemAdapter mEquipItem;

        /// <summary>
        /// The squares from the last refresh, destroyed before new ones are made so repeated Open
        /// calls do not stack copies.
        /// </summary>
        private GameObject mBeforeSquare;

        private GameObject mAfterSquare;

        protected override void OnEventSetup()
        {
            this.mGridEquipSquare = GetLoadRes("Prefabs_UI/Common/new_grid_equip_square");
        }

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_equip_square", ResourceManager.AssetType.UI);
        }

        public void Open(EquipItemAdapter equip = null)
        {
            Show = true;
            this.mEquipItem = equip;
            this.Refresh();
        }

        private void Refresh()
        {
            // The sound plays even when no equipment was given, in which case nothing else
            // changes.
            UISound.Play(10051);
            if (mEquipItem != null)
            {
                if (mBeforeSquare != null)
                {
                    UnityEngine.Object.Destroy(mBeforeSquare);
                }
                if (mAfterSquare != null)
                {
                    UnityEngine.Object.Destroy(mAfterSquare);
                }
                GameObject go = (GameObject)UnityEngine.Object.Instantiate(mGridEquipSquare);
                mBeforeSquare = go;
                go.transform.parent = beforeEquip;
                go.transform.Reset();
                GridEquipSquare squareCom = go.GetComponent<GridEquipSquare>();
                squareCom.BindData(mEquipItem);
                // 重新绘制升星的星数
                squareCom.SetStar(mEquipItem.Info.star - 1);

                go = (GameObject)UnityEngine.Object.Instantiate(mGridEquipSquare);
                mAfterSquare = go;
                go.transform.parent = afterEquip;
                go.transform.Reset();
                squareCom = go.GetComponent<GridEquipSquare>();
                squareCom.BindData(mEquipItem);

                // CalcBattleAttrByStar fills attrList, which is read here at positions 0, 2, 3 and
                // 8. The per-star increments come back at positions 0 to 3 for the same four lines
                // in the same order.
                List<int> attrList = new List<int>();
                // Each line reads the total plus the per-level gain; 240 and 12.8 give
                // "240(+12/Lv)", because the cast to int drops the fraction.
                string desc = "{0}(+{1}/Lv)";
                // 觉醒前的数据
                mEquipItem.CalcBattleAttrByStar(mEquipItem.Info.star, attrList);
                List<float> starAttrList = mEquipItem.GetStarAttributeIncrement(mEquipItem.Info.star);
                // A stat line is shown only when its total is positive, and the grid is
                // repositioned afterwards so hidden lines leave no gaps.
                hp.gameObject.SetActive(attrList[0] > 0);
                at.gameObject.SetActive(attrList[2] > 0);
                def.gameObject.SetActive(attrList[3] > 0);
                elementAttr.gameObject.SetActive(attrList[8] > 0);
                hp.SetValue(string.Format(desc, attrList[0], (int)starAttrList[0]));
                at.SetValue(string.Format(desc, attrList[2], (int)starAttrList[1]));
                def.SetValue(string.Format(desc, attrList[3], (int)starAttrList[2]));
                elementAttr.SetValue(string.Format(desc, attrList[8], (int)starAttrList[3]));
                if (attrGird != null)
                {
                    attrGird.Reposition();
                }
            }
        }
    }
}
