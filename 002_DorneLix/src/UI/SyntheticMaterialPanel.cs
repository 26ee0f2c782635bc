/*
 * Lets the player combine material items into one target item. Open stores the item id, and
 * RefreshData fills slot 0 with the product and slots 1 onward with its compose materials, working
 * out the largest count the materials allow. The plus, minus, max and min buttons adjust the count
 * within that bound, and the two synthesis buttons send a compose request for one or for the
 * chosen count. When SyntheticMaterialSuccess is called with the resulting awards, a coroutine
 * plays the effects, refreshes the counts and opens the reward panel.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using divine;
using proto;

using DorneLix.Table;
using DorneLix.Locale;
using table;

namespace DorneLix.UI
{
    public class SyntheticMaterialPanel : Panel
    {
        public ConsumableItem[] items;
        public GameObject[] bgLines;
        public UILabel materialName;
        public UIButton syntheticOne;
        public UIButton syntheticAll;
        public UIButton addBtn;
        public UIButton reduceBtn;
        public UIButton maxSyntheticBtn;
        public UIButton minSyntheticBtn;
        public UILabel lb_synthetic_num;
        /// <summary>
        /// Index 0 is the burst effect played last. Index n is the effect for a recipe with n
        /// materials, chosen through effectType.
        /// </summary>
        public EffectPoint[] effectPoints;

        /// <summary>
        /// Depth controls for effectPoints[1..3], each stored one index lower. The array has room
        /// for three.
        /// </summary>
        private PutParticleAtFront[] effectDepths;

        private int itemId;
        /// <summary>
        /// World position of items[1] recorded at setup, so it can be put back after a one-material
        /// layout moves it.
        /// </summary>
        private Vector3 itemPos;
        private int maxSyntheticTimes;
        private int syntheticTimes;
        private int SyntheticTimes
        {
            get
            {
                return syntheticTimes;
            }
            set
            {
                syntheticTimes = value;
                lb_synthetic_num.text = syntheticTimes.ToString();
                // The single-synthesis button is enabled only for counts from 1 to
                // maxSyntheticTimes. A maximum of 0 forces a count of 0 and a disabled button.
                if (syntheticTimes <= 0 || syntheticTimes > maxSyntheticTimes)
                {
                    syntheticOne.isEnabled = false;
                }
                else
                {
                    syntheticOne.isEnabled = true;
                }
            }
        }

        /// <summary>
        /// Number of compose materials for the current item, used as the index into effectPoints.
        /// </summary>
        private int effectType;

        protected override void OnEventSetup()
        {
            itemPos = items[1].transform.position;
            items[0].HideNumText();

            effectDepths = new PutParticleAtFront[3];

            effectPoints[0].ShowEffect = false;
            for (int i = 1; i < effectPoints.Length; ++i)
            {
                effectDepths[i - 1] = effectPoints[i].transform.GetComponent<PutParticleAtFront>();
                effectDepths[i - 1].depth = 100;

                effectPoints[i].ShowEffect = false;
            }

            UIEventListener.Get(syntheticOne.gameObject).onClick = OnClickSyntheticOne;
            UIEventListener.Get(syntheticAll.gameObject).onClick = OnClickSyntheticAll;

            UIEventListener.Get(addBtn.gameObject).onClick = OnAddBtnClick;
            UIEventListener.Get(reduceBtn.gameObject).onClick = OnReduceBtnClick;
            UIEventListener.Get(maxSyntheticBtn.gameObject).onClick = OnMaxSyntheticBtnClick;
            UIEventListener.Get(minSyntheticBtn.gameObject).onClick = OnMinSyntheticBtnClick;
        }

        public void SyntheticMaterialSuccess(List<UserAwardInfo> award_infos)
        {
            StartCoroutine(ShowSyntheticSuccessEff(award_infos));
        }

        void RefreshData()
        {
            PropItemRecord tb_item = TableManager.Instance.prop_item_.GetRecord(itemId);
            if (tb_item == null)
            {
                Debug.LogError(string.Format("PropItem table not find id = {0} data", itemId));
                return;
            }

            maxSyntheticTimes = 0;
            materialName.text = StringTable.getValue(tb_item.name);
            UICommon.NewSetLabelColorHasEffect(tb_item.quality, materialName);
            items[0].Init(itemId, 0);
            List<PropItemStruct.Compose_materials> material = tb_item.compose_materials;
            int materials_count = material.Count;
            effectType = materials_count;
            // maxSyntheticTimes becomes the smallest MaxUseTime among the used materials: with
            // values 5, 2 and 7 it is 2. With no materials it stays 0.
            for (int i = 1; i < items.Length; ++i)
            {
                if (i <= materials_count)
                {
                    items[i].gameObject.SetActive(true);
                    items[i].showConsumeNum = true;
                    items[i].Init(material[i - 1].id, material[i - 1].cnt);
                    int tmpMaxSyntheticTimes = items[i].MaxUseTime();
                    if (i == 1)
                    {
                        maxSyntheticTimes = tmpMaxSyntheticTimes;
                    }
                    else
                    {
                        if (maxSyntheticTimes > tmpMaxSyntheticTimes)
                        {
                            maxSyntheticTimes = tmpMaxSyntheticTimes;
                        }
                    }
                    items[i].onClickForMore = OnClickForMore;
                }
                else
                {
                    items[i].gameObject.SetActive(false);
                }
            }

            if (materials_count == 1)
            {
                // A single material is shown at items[3]'s position instead of its own, so items
                // needs at least four slots.
                items[1].transform.position = items[3].transform.position;
            }
            else
            {
                items[1].transform.position = itemPos;
            }
            
            for (int j = 0; j < bgLines.Length; ++j)
            {
                // Only the background line for this material count is shown. Two materials show
                // bgLines[1], and zero materials show none.
                if (j == materials_count - 1)
                {
                    bgLines[j].gameObject.SetActive(true);
                }
                else
                {
                    bgLines[j].gameObject.SetActive(false);
                }
            }

            // Both synthesis paths start disabled with a count of 0 when a material falls short or
            // there are none. Otherwise the count starts at the maximum.
            if (!IsSynthetic() || effectType == 0)
            {
                syntheticAll.isEnabled = false;
                SyntheticTimes = 0;
            }
            else
            {
                syntheticAll.isEnabled = true;
                SyntheticTimes = maxSyntheticTimes;
            }
        }

        public void Open(int itemId)
        {
            Show = true;
            this.itemId = itemId;
            RefreshData(); 
        }

        public void OnClickSyntheticOne(GameObject go)
        {
            PropItemOperType synthetic_oper_type = PropItemOperType.kComposeProp;
            List<uint> item_ids = new List<uint>();
            item_ids.Add((uint)itemId);
            ItemManager.Send_MSG_CS_PropItemOperByID(synthetic_oper_type, item_ids, 1, null);
        }

        public void OnClickSyntheticAll(GameObject go)
        {
            PropItemOperType synthetic_oper_type = PropItemOperType.kComposeProp;
            List<uint> item_ids = new List<uint>();
            item_ids.Add((uint)itemId);
            // Sends the count set by the stepper buttons, whereas OnClickSyntheticOne always sends
            // 1.
            ItemManager.Send_MSG_CS_PropItemOperByID(synthetic_oper_type, item_ids, (uint)syntheticTimes, null);
        }

        private void OnAddBtnClick(GameObject go)
        {
            if (syntheticTimes < maxSyntheticTimes)
            {
                ++SyntheticTimes;
            }
        }

        private void OnReduceBtnClick(GameObject go)
        {
            // The minus button stops at 1. Only the min button, when the maximum is 0, sets the
            // count to 0.
            if (syntheticTimes > 1)
            {
                --SyntheticTimes;
            }
        }

        private void OnMaxSyntheticBtnClick(GameObject go)
        {
            SyntheticTimes = maxSyntheticTimes;
        }

        private void OnMinSyntheticBtnClick(GameObject go)
        {
            if (maxSyntheticTimes > 0)
            {
                SyntheticTimes = 1;
            }
            else
            {
                SyntheticTimes = 0;
            }
        }

        public bool IsSynthetic()
        {
            for (int i = 1; i < items.Length; ++i)
            {
                // Hidden slots are unused by this recipe and are skipped, so with no active slots
                // the result is true.
                if (!items[i].gameObject.activeSelf)
                {
                    continue;
                }
                if (!items[i].IsAvailable())
                {
                    return false;
                }
            }
            return true;
        }

        private void OnClickForMore(ConsumableItem ci)
        {
            UIManager.Instance.OpenNeedNotEnoughPanel(ci.id, AwardType.kItem);
        }

        IEnumerator ShowSyntheticSuccessEff(List<UserAwardInfo> award_infos)
        {
            // First phase: play the material effect for this recipe and show the effect mask panel
            // for the whole sequence, then wait one second.
            effectPoints[effectType].ShowEffect = true;
            effectPoints[effectType].Play();

            UIManager.Instance.ShowEffectMaskPanel(null);

            yield return new WaitForSeconds(1);

            if (effectType != 0)
            {
                // Lowers the material effect's depth to -1000 before the burst. With no materials
                // there is no depth entry to change.
                effectDepths[effectType - 1].depth = -1000;
            }
            effectPoints[effectType].ShowEffect = false;

            effectPoints[effectType].ShowEffect = true;
            effectPoints[0].ShowEffect = true;
            effectPoints[0].Play();

            // The second wait lasts as long as the burst particle system plus 0.2 seconds.
            float explosiveEffectDuration = effectPoints[0].EffectObj.transform.ParticleSystemLength();
            yield return new WaitForSeconds(explosiveEffectDuration + 0.2f);

            effectPoints[effectType].ShowEffect = false;
            UIManager.Instance.HideEffectMaskPanel(); 
            if (effectType != 0)
            {
                effectDepths[effectType - 1].depth = 100;
            }
            // Refreshing after the effects recounts the materials, so the bounds and buttons
            // reflect what is left.
            RefreshData();

            MSG_SC_SystemAwardTips awardTips = new MSG_SC_SystemAwardTips();
            for(int i = 0; i < award_infos.Count; ++i)
            {
                UserAwardInfo info = new UserAwardInfo();

                // Every award is reported as an item, whatever type came in, keeping only its id
                // and number.
                info.type = (int)table.AwardType.kItem;
                info.id = award_infos[i].id;
                info.num = award_infos[i].num;

                awardTips.awards.Add(info);
            }

            // The reward panel is fetched asynchronously on UIManager's coroutine and opened with
            // the collected tips once it is ready.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<RewardControlPanel>((Panel p) =>
            {
                (p as RewardControlPanel).Open(awardTips);
            }));
            
        }

    }
}
