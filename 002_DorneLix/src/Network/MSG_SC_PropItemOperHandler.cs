/*
 * Refreshes the open panels that show item state when the server answers an item operation. For
 * sell, use, sell-equipment and sell-peculiar replies, a success in the main scene reloads each
 * visible bag and equipment panel. A use reply also reloads the hero upgrade panel and opens the
 * VIP chest panel when ItemManager.OperVipBoxItem is set. An Inventory error in the main scene
 * clears that item, shows a notice naming the chest if its record is found, and opens the chest
 * panel anyway. A synthesis reply passes award_infos to a visible synthetic material panel.
 */
using proto;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_PropItemOper))]
    public sealed class MSG_SC_PropItemOperHandler
    {        
        public static int Execute(proto.MSG_SC_PropItemOper message)
        {
            // Only the four sell/use types and kSynthesisMaterial are handled; any other type
            // leaves the switch without effect.
            switch(message.type)
            {
            case PropItemOperType.kSellItem:
            case PropItemOperType.kUseItem:
            case PropItemOperType.SellEquip:
            case PropItemOperType.kSellPeculiar:
                // A failed reply other than Inventory touches no panel.
                if(message.ret == ErrorCode.Success)
                {
                    // Panels refresh only in the main scene; the same successful reply in any
                    // other scene state changes nothing here.
                    if (GlobalVars.Instance.sceneState == eSceneState.kMain)
                    {
                        // Each visibility check stands alone, so one reply can refresh several
                        // panels at once.
                        if (UIManager.Instance.IsPanelVisible<UserBagPanel>())
                        {
                            UIManager.Instance.GetPanel<UserBagPanel>().OnItemUpdate();
                        }
                        if (UIManager.Instance.IsPanelVisible<BagSalePanel>())
                        {
                            UIManager.Instance.GetPanel<BagSalePanel>().OnSuccessItemUpdate();
                        }
                        if (UIManager.Instance.IsPanelVisible<EquipDetailPanel>())
                        {
                            UIManager.Instance.GetPanel<EquipDetailPanel>().OnItemUpdate();
                        }
                        if (UIManager.Instance.IsPanelVisible<EquipSolidPanel>())
                        {
                            UIManager.Instance.GetPanel<EquipSolidPanel>().OnItemUpdate();
                        }
                        if (UIManager.Instance.IsPanelVisible<EquipRefinePanel>())
                        {
                            UIManager.Instance.GetPanel<EquipRefinePanel>().OnItemUpdate();
                        }
                        // A peculiar sale reloads the peculiar list while peculiar items remain;
                        // once none are left it plays the gold animation instead.
                        if (message.type == PropItemOperType.kSellPeculiar && UIManager.Instance.IsPanelVisible<PeculiarSalePanel>())
                        {
                            if(ItemManager.Instance.HasPeculiar())
                                UIManager.Instance.GetPanel<PeculiarSalePanel>().OnItemUpdate();
                            else
                                UIManager.Instance.GetPanel<PeculiarSalePanel>().ShowGoldTween();
                        }
                        // This runs for every successful type in this branch, not just kUseItem.
                        if (UIManager.Instance.IsPanelVisible<UseExperiencePropPanel>())
                        {
                            UIManager.Instance.GetPanel<UseExperiencePropPanel>().OnHeroUpdate();
                        }
                        if (message.type == PropItemOperType.kUseItem)
                        {
                            if (UIManager.Instance.IsPanelVisible<LineUpHeroUpgradePanel>())
                            {
                                LineUpHeroUpgradePanel line_up_with_hero_upgrade_panel = UIManager.Instance.GetPanel<LineUpHeroUpgradePanel>();
                                line_up_with_hero_upgrade_panel.reload();
                            }
                            // The item is read and then cleared before the panel loads, so a later
                            // use reply opens the chest panel again only if the item is set anew.
                            var box_item = ItemManager.Instance.OperVipBoxItem;
                            if(box_item != null)
                            {
                                ItemManager.Instance.OperVipBoxItem = null;
                                // The panel loads in a coroutine on UIManager, and Open runs in
                                // the callback once loading ends.
                                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<VipChestPanel>((p) =>
                                {
                                    (p as VipChestPanel).Open();
                                }));
                            }
                        }
                    }
                }
                else if(message.ret == ErrorCode.Inventory)
                {
                    if (GlobalVars.Instance.sceneState == eSceneState.kMain)
                    {
                        // The pending chest item is cleared on this error path too, just as on
                        // success.
                        ItemManager.Instance.OperVipBoxItem = null;
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<VipChestPanel>((p) => 
                        {
                            // The id is read inside the callback after loading, not when the reply
                            // arrives; the panel opens whether or not a matching record exists.
                            var id = ItemManager.Instance.VipChestBoxId;
                            var record = TableManager.Instance.prop_item_.GetRecord(id);
                            if(null != record)
                            {
                                UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_VIPBOX_TIPS00"), Table.StringTable.getValue(record.name)));
                            }    
                            (p as VipChestPanel).Open();
                        }));    
                    }
                }
                break;
            // Synthesis replies ignore both ret and scene state.
            case PropItemOperType.kSynthesisMaterial:                                
                if (UIManager.Instance.IsPanelVisible<SyntheticMaterialPanel>())
                {
                    UIManager.Instance.GetPanel<SyntheticMaterialPanel>().SyntheticMaterialSuccess(message.award_infos);
                }
                break;
            }
            
            // Success is returned whatever ret the server sent.
            return (int)ErrorCode.Success;
        }        
    }
}
