/*
 * Shows one VIP store record: its required level, old and new price, buy state and the rewards
 * inside. BindData stores the record as GridData, hides the object, reads the buy counts from
 * VipManager and rewires the buy click. ShowData then fills the visuals and sets item; it reads
 * vipBuyTimesInfo, so it must follow BindData. Buying opens a confirmation popup whose yes button
 * runs the one-time or repeatable path. Both paths check the VIP level and earlier purchases
 * before sending the store buy request.
 */
#region

using System;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Table;
using proto;
using table;
using UnityEngine;

#endregion

namespace DorneLix.UI
{
    ///Vip商城一个物品的item
    public class VipMallItem : SlotTypeBase
    {
        public EffectPoint          equip_effect_temp;
        public UICommon.UserVIPLevel now_vip_level;
        public UILabel              old_price;
        public UILabel              new_price;
        public UILabel[]            award_names;
        public UIGrid               grid_awads;
        public GameObject           buy_btn;
        public GameObject           buy_yet_btn;
        public UILabel              need_vip_level;
        /// <summary>
        /// Set by ShowData and read by the purchase handlers; the buy click does nothing while it
        /// is null.
        /// </summary>
        private VipStoreRecord       item;
        /// <summary>
        /// Reward squares and their effects form parallel lists built once, one entry per
        /// award_names label.
        /// </summary>
        private List<GridAward> award_items = new List<GridAward>();
        private List<EffectPoint> award_effects = new List<EffectPoint>();
        /// <summary>
        /// Buy counts per store id, read in BindData.
        /// </summary>
        private List<VipBuyTimesInfo> vipBuyTimesInfo;

        /// <summary>
        /// prop_item表中的物品信息
        /// </summary>
        private PropItemRecord prop_record;

        public VipStoreRecord Data
        {
            // Null when GridData is not a VipStoreRecord.
            get { return GridData as VipStoreRecord; }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="data">数据</param>
        /// <returns></returns>
        public override bool BindData(object data)
        {
            GridData = data;
            // The object stays hidden until ShowData activates it.
            gameObject.SetActive(false);
            if (Data == null)
            {
                return false;
            }
            vipBuyTimesInfo = VipManager.Instance.VipStoreBuy;
            // Removing before adding keeps exactly one handler when BindData is called again.
            UIEventListener.Get(buy_btn.gameObject).onClick -= OnBuyClick;
            UIEventListener.Get(buy_btn.gameObject).onClick += OnBuyClick;
            return true;
        }


        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="go"></param>
        private void OnCloseClick(GameObject go)
        {
            UIManager.Instance.ClosePopupWindow();
        }


        /// <summary>
        /// 购买一次
        /// </summary>
        /// <param name="go"></param>
        private void OnBuyOnceClick(GameObject go)
        {
            // The level check comes first. The notice names the item only if its prop row exists,
            // but the purchase stops either way.
            if (item.vip_level > UserManager.Instance.DynamicInfo.vip_level)
            {
                var propItem = TableManager.Instance.prop_item_.GetRecord(item.id);
                if (propItem != null)
                {
                    UIManager.Instance.Notice(string.Format(Text.vip_level_can_buy_something, item.vip_level, StringTable.getValue(propItem.name)), null);
                }
                return;
            }
            List<VipBuyTimesInfo> vipBuyTimes = VipManager.Instance.VipStoreBuy;
            for (int i = 0; i < vipBuyTimes.Count; i++)
            {
                // A one-time item counts as bought once its buy_times is 1.
                if (vipBuyTimes[i].id == item.id && vipBuyTimes[i].buy_times == 1)
                {
                    UIManager.Instance.Notice(Text.vip_buy_yet, null);
                    return;
                }
            }
            VipManager.Instance.Send_MSG_CS_VipStoreBuy(item.id);
        }


        /// <summary>
        /// 购买多次
        /// </summary>
        /// <param name="go"></param>
        private void OnBuySomeTimesClick(GameObject go)
        {
            if (item.vip_level > UserManager.Instance.DynamicInfo.vip_level)
            {
                var propItem = TableManager.Instance.prop_item_.GetRecord(item.id);
                if (propItem != null)
                {
                    UIManager.Instance.Notice(string.Format(Text.vip_level_can_buy_something, item.vip_level, StringTable.getValue(propItem.name)), null);
                }
                return;
            }
            for (int i = 0; i < vipBuyTimesInfo.Count; i++)
            {
                // For a repeatable item, the limit is the addition row's cnt at the player's
                // current VIP level. Reaching it calls IsVipAdditionTimesEnough and stops without
                // sending.
                if (item.one_time == 0)
                {
                    VipAdditionRecord  record = TableManager.Instance.vip_addition_.GetRecord(item.addition_id);
                    if (record == null)
                    {
                        return;
                    }
                    if (vipBuyTimesInfo[i].id == item.id && vipBuyTimesInfo[i].buy_times >= record.vip[UserManager.Instance.DynamicInfo.vip_level].cnt)
                    {
                        UserManager.Instance.IsVipAdditionTimesEnough(((VIPIDType)item.addition_id),vipBuyTimesInfo[i].buy_times, true);
                        return;
                    }
                }
            }
            VipManager.Instance.Send_MSG_CS_VipStoreBuy(item.id);
        }   


        /// <summary>
        /// 购买的回调
        /// </summary>
        /// <param name="go"></param>
        private void OnBuyClick(GameObject go)
        {
            if (item != null)
            {
                List<PopupWindowPanel.BtnSetup> buttons = new List<PopupWindowPanel.BtnSetup>();
                buttons.Add(new PopupWindowPanel.BtnSetup(Text.no_string, OnCloseClick));
                // The yes button picks the handler by one_time: 1 gives the single-purchase path,
                // anything else the repeatable one.
                if (item.one_time == 1)
                {
                    buttons.Add(new PopupWindowPanel.BtnSetup(Text.yes_string, OnBuyOnceClick));
                }
                else
                {
                    buttons.Add(new PopupWindowPanel.BtnSetup(Text.yes_string, OnBuySomeTimesClick));
                }
                // The popup is shown only when the prop row was found, with the item name and
                // price filled into the D_VIP_TIPS20 text.
                if (prop_record != null)
                {
                    UIManager.Instance.PopupWindow(null,
                                                   string.Format(StringTable.getValue("D_VIP_TIPS20"),
                                                                 StringTable.getValue(prop_record.name), item.price), buttons, true, OnCloseClick);
                }
            }

        }


        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="vip_store">vip商城</param>
        /// <param name="award_item">vip物品实体</param>
        public void ShowData(VipStoreRecord vip_store, GameObject award_item, bool is_vip_detail = true)
        {
            gameObject.SetActive(true);
            // The pool is built only on the first call, sized by award_names.Length.
            if (award_items.Count == 0)
            {
                for (int i = 0; i < award_names.Length; i++)
                {
                    GridAward gridAward = UICommon.InstantiatePrefabToHolder(award_item.gameObject, grid_awads.transform, 1, 0, 0).GetComponent<GridAward>();
                    award_items.Add(gridAward);

                    // Each effect is a child of its reward square, so it shows over that square.
                    EffectPoint effect = UICommon.InstantiatePrefabToHolder(equip_effect_temp.gameObject, gridAward.transform, 1, 0, 0).GetComponent<EffectPoint>();
                    award_effects.Add(effect);
                }
            }
            grid_awads.repositionNow = true;
            grid_awads.Reposition();
            item                     = vip_store;

            now_vip_level.ShowVipLevel(vip_store.vip_level, false);
            old_price.text = vip_store.display_price.ToString();
            new_price.text = vip_store.price.ToString();
            prop_record = TableManager.Instance.prop_item_.GetRecord(vip_store.id);
            // A store id with no prop row hides the item before any buy state or rewards are set.
            if (prop_record == null)
            {
                gameObject.SetActive(false);
                return;
            }
            // With the level met, the buy button shows unless the item is already bought.
            // Otherwise both buttons hide and the required level shows, e.g. "VIP5".
            if (vip_store.vip_level <= UserManager.Instance.DynamicInfo.vip_level)
            {
                buy_btn.gameObject.SetActive(true);
                buy_yet_btn.gameObject.SetActive(false);
                need_vip_level.gameObject.SetActive(false);
                if (vip_store.one_time == 1)
                {
                    for (int i = 0; i < vipBuyTimesInfo.Count; i++)
                    {
                        if (vipBuyTimesInfo[i].id == item.id && vipBuyTimesInfo[i].buy_times == 1)
                        {
                            buy_btn.gameObject.SetActive(false);
                            buy_yet_btn.gameObject.SetActive(true);
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < vipBuyTimesInfo.Count; i++)
                    {
                        // An addition_id of -1 skips the limit check, so the buy button stays
                        // available.
                        if (item.addition_id != -1)
                        {
                            VipAdditionRecord record = TableManager.Instance.vip_addition_.GetRecord(item.addition_id);
                            if (record != null && vipBuyTimesInfo[i].id == item.id && vipBuyTimesInfo[i].buy_times >= record.vip[UserManager.Instance.DynamicInfo.vip_level].cnt)
                            {
                                buy_btn.gameObject.SetActive(false);
                                buy_yet_btn.gameObject.SetActive(true);
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                buy_btn.gameObject.SetActive(false);
                buy_yet_btn.gameObject.SetActive(false);
                need_vip_level.gameObject.SetActive(true);
                need_vip_level.text = "VIP" + vip_store.vip_level;
            }
            List<RandomAwardStruct.Item_award> result = new List<RandomAwardStruct.Item_award>();
            // Only use_gen_type 4 fills the list: for each parameter, the random package leads to
            // its random award row, whose items are appended in order. For other types the list
            // stays empty and every slot is hidden.
            if (prop_record.use_gen_type == 4)
            {
                for (int i = 0; i < prop_record.use_gen_param.Count; i++)
                {
                    //找到包实体
                    RandomPackageAwardRecord randomPackageRecord = TableManager.Instance.random_package_award_.GetRecord(prop_record.use_gen_param[i].id);
                    if (randomPackageRecord != null)
                    {
                        //找到随机奖励
                        RandomAwardRecord randomAwardRecord = TableManager.Instance.random_award_.GetRecord(randomPackageRecord.random_award_id);
                        if (randomAwardRecord != null)
                        {
                            for (int j = 0; j < randomAwardRecord.item_award.Count; j++)
                            {
                                result.Add(randomAwardRecord.item_award[j]);
                            }
                        }
                    }
                }
            }
            // Everything is hidden first, then only as many rewards as the pool holds are shown;
            // extra results are dropped.
            for (int i = 0; i < award_items.Count; i++)
            {
                award_items[i].gameObject.SetActive(false);
                award_names[i].gameObject.SetActive(false);
                award_effects[i].gameObject.SetActive(false);
            }
            for (int i = 0; i < result.Count; i++)
            {
                if (i < award_items.Count)
                {
                    award_items[i].gameObject.SetActive(true);
                    award_items[i].BindData(new GridAward.AwardInfo(result[i].type, result[i].id, result[i].num));
                    // The effect shows only for type 5 awards.
                    award_effects[i].gameObject.SetActive(result[i].type == 5);
                    award_items[i].SetDetailClick();
                    award_items[i].SetAwardName(award_names[i],false);
                }
            }
        }
    }
}
