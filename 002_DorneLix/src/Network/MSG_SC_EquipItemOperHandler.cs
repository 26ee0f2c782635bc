/*
 * Reacts to the server's reply to an equipment operation by refreshing whichever related UI panels
 * are visible, firing level-up game events and playing sounds. The reply's type picks a switch
 * branch and its ret code picks what happens inside it. Feed, solid, refine and wake-up share one
 * branch that handles success, queue-full and not-level-up results differently, while equip,
 * decompose and skill-up each have their own. After the switch, a solid reply that succeeded or
 * returned queue-full plays the upgrade sound if the main scene is active.
 */
using proto;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using DorneLix.Network;
using DorneLix.Table;
using DorneLix.Scene;
using DorneLix.Locale;
using DorneLix.Adam;

namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_EquipItemOper))]
    public sealed class MSG_SC_EquipItemOperHandler
    {
        public static int Execute(MSG_SC_EquipItemOper message)
        {
      
      switch(message.type)
       {
       // These four operation types fall through to one shared block, and the type is checked
       // again inside it to choose the solid or refine events.
       case    EquipItemOperType.EIOT_FEED://上饲料
       case    EquipItemOperType.EIOT_SOLID://装备强化
       case    EquipItemOperType.EIOT_REFINE://装备精练
       case    EquipItemOperType.EIOT_WAKE_UP://装备精炼以后的@-@
           if (message.ret == ErrorCode.ERR_SUCCESS)
			{
				// Success refreshes the UI only in the main scene; in any other scene state this
				// branch does nothing.
				if(GlobalVars.Instance.sceneState == eSceneState.kMain)
				{							
				if(UIManager.Instance.IsPanelVisible<NewUserBagPanel>()) 
				{
				UIManager.Instance.GetPanel<NewUserBagPanel>(null).FreshInfo(null);
				}
				if(UIManager.Instance.IsPanelVisible<BagSalePanel>())
				{
				UIManager.Instance.GetPanel<BagSalePanel>(null).OnSuccessItemUpdate();
				}
		         // Only the first successful item index goes with the event, so if several items
		         // succeed, listeners get the value at index 0.
		         if(message.success_item_indexs.Count >0)
				{
				   if(message.type==EquipItemOperType.EIOT_SOLID)
				   {
				    GameEvent.Fire(GameEvent.EquipSolidLevelUp,message.success_item_indexs[0]);
				   }

				}
				// Refine success fires its event, refreshes the new detail panel's refine display
				// and plays the upgrade sound; feed and wake-up successes only get the bag
				// refreshes above.
				if(message.type == EquipItemOperType.EIOT_REFINE && message.success_item_indexs.Count > 0)
				{
					GameEvent.Fire(GameEvent.EquipRefineLevelUp,message.success_item_indexs[0]);					
					if(UIManager.Instance.IsPanelVisible<NewEquipDetailPanel>())
					{						
						UIManager.Instance.GetPanel<NewEquipDetailPanel>(null).FreshRefineLevelUp();
					}
					UISound.Play(UISound.EQUIP_UPGRADE);
				}
				}
			}else if(message.ret == ErrorCode.ERR_QUEUE_FULL)
			{
				// Queue-full is handled like a finished operation: the same bag panels are
				// refreshed, with no scene-state check, and then more panels react.
				if(UIManager.Instance.IsPanelVisible<NewUserBagPanel>()) 
				{
					UIManager.Instance.GetPanel<NewUserBagPanel>(null).FreshInfo(null);
				}
				if(UIManager.Instance.IsPanelVisible<BagSalePanel>())
				{
					UIManager.Instance.GetPanel<BagSalePanel>(null).OnSuccessItemUpdate();
				}
				if(UIManager.Instance.IsPanelVisible<EquipDetailPanel>())
				{
					UIManager.Instance.GetPanel<EquipDetailPanel>(null).OnItemUpdate();
				}
				if(UIManager.Instance.IsPanelVisible<EquipSolidPanel>())
				{
					EquipSolidPanel panel= UIManager.Instance.GetPanel<EquipSolidPanel>();
					panel.OnItemUpdate();
					// The flag is set after OnItemUpdate so the panel plays its level-up effect,
					// and the skill tip is shown only if the panel reports a skill level-up.
					panel.IsPlayLevelUp=true;
					if(panel.IsSkillLevelUp)
					{
					// A locally built award-tips message carries the skill-upgrade text into the
					// reward panel, which is loaded asynchronously on the UI manager's coroutine.
					MSG_SC_SystemAwardTips msg=new MSG_SC_SystemAwardTips();
					msg.tips.Add(Text.equip_solid_skill_uprade_tips);
					UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<RewardControlPanel>(p =>                  ((RewardControlPanel)p).Open(msg),false,false));
					}
				}
				if(message.type == EquipItemOperType.EIOT_WAKE_UP && UIManager.Instance.IsPanelVisible<HolySolidPanel>())
				{
					HolySolidPanel holy_solid_panel = UIManager.Instance.GetPanel<HolySolidPanel>();
					// The selection is cleared before OnHolyUpdate, and once the success panel
					// loads it reads holy_grid from this same panel instance.
					holy_solid_panel.select_equip_item_adapter.Clear();
					holy_solid_panel.OnHolyUpdate();
					UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HolySolidSuccessPanel>(p => 															
					{
						((HolySolidSuccessPanel)p).Open(holy_solid_panel.holy_grid);
						UISound.Play(UISound.HOLY_UPGRADE);
					},false,false));
				}
				if(message.type == EquipItemOperType.EIOT_SOLID)
				{
					// Lets the guide system resume any step waiting on this key, passing an empty
					// argument list.
					GuideManager.Instance.GuideResumeCheck("EquipItem_EIOT_SOLID", new List<int>());
				}
			}
			else if (message.ret == ErrorCode.ERR_NOT_LEVEL_UP_LEVEL)
			{
				// The not-level-up result refreshes the same panels, and then the refine panel
				// resets its grids, shows its success tips and plays the wake-up sound.
				if(UIManager.Instance.IsPanelVisible<NewUserBagPanel>()) 
				{
					UIManager.Instance.GetPanel<NewUserBagPanel>(null).FreshInfo(null);
				}
				if(UIManager.Instance.IsPanelVisible<BagSalePanel>())
				{
					UIManager.Instance.GetPanel<BagSalePanel>(null).OnSuccessItemUpdate();
				}
				if(UIManager.Instance.IsPanelVisible<EquipDetailPanel>())
				{
					UIManager.Instance.GetPanel<EquipDetailPanel>(null).OnItemUpdate();
				}
				if(UIManager.Instance.IsPanelVisible<EquipSolidPanel>())
				{
					UIManager.Instance.GetPanel<EquipSolidPanel>(null).OnItemUpdate();

				}
				if(UIManager.Instance.IsPanelVisible<EquipRefinePanel>())
				{
					EquipRefinePanel panel =UIManager.Instance.GetPanel<EquipRefinePanel>(null);
					panel.ResetGrids();
					panel.PlaySuccessTips();
					UISound.Play(UISound.EQUIP_WAKEUP);
				}
			}
       	   break;
       case   EquipItemOperType.EIOT_EQUIP://装备 替换穿戴装备
		       // Equipping counts as done on success or queue-full; both results refresh the
		       // line-up selection and hero detail panels and play the upgrade sound.
		       if(message.ret == ErrorCode.ERR_SUCCESS||message.ret == ErrorCode.ERR_QUEUE_FULL)//装备界面 点击装备  飘一个装备完成
			{
				if(UIManager.Instance.IsPanelVisible<LineupSelectEquipPanel>())
				{
				   UIManager.Instance.GetPanel<LineupSelectEquipPanel>(null).FreshEquipData();
				}
			    if(UIManager.Instance.IsPanelVisible<NewHeroOnLineDetailPanel>())
				{
				   UIManager.Instance.GetPanel<NewHeroOnLineDetailPanel>(null).RefreshChangeHeroData();
				   UIManager.Instance.GetPanel<NewHeroOnLineDetailPanel>(null).RefreshLocalLineUpProxy();
				}
				UISound.Play(UISound.EQUIP_UPGRADE);
			}
            break;
       case   EquipItemOperType.EIOT_DECOMPOSE:
			if(message.ret == ErrorCode.ERR_SUCCESS)
			{
				// The award list is handed to the decompose panel only if that panel is visible.
				if (UIManager.Instance.IsPanelVisible<EquipDecomposePanel>()) 
				{
					(UIManager.Instance.GetPanel<EquipDecomposePanel>(null)).DecomposeSuccess(message.award_infos);
				}
			}
            break;
       case   EquipItemOperType.EIOT_SKILL_UP://新的装备精炼升级
			if(message.ret == ErrorCode.ERR_SUCCESS)
			{
				if(UIManager.Instance.IsPanelVisible<NewEquipDetailPanel>())
				{
					 // Passes the first success index to the detail panel's wake display.
					 UIManager.Instance.GetPanel<NewEquipDetailPanel>(null).RefreshWakeUIInfo(message.success_item_indexs[0]);
				}
			}
            break;
       }
			// Runs after the switch for solid replies only; a success or queue-full in the main
			// scene plays the upgrade sound here.
			if(message.type ==EquipItemOperType.EIOT_SOLID)
			{
				if(message.ret == ErrorCode.ERR_SUCCESS || message.ret == ErrorCode.ERR_QUEUE_FULL)
				{
					if(GlobalVars.Instance.sceneState == eSceneState.kMain)
					{
                    UISound.Play(UISound.EQUIP_UPGRADE);			
					}
					
				}
			}
			return 0;
        }
    }
}
