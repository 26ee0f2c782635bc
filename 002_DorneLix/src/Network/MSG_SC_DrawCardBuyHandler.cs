/*
 * Handles a successful card draw purchase. It hides the guide panel and opens CallSuccessPanel
 * with the draw details. It then refreshes the hero call, draw call, main and bag panels when they
 * are visible. A failed purchase is only logged.
 */
using proto;

using System;
using UnityEngine;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_DrawCardBuy))]
    public sealed class MSG_SC_DrawCardBuyHandler
    {
        public static Int32 Execute(proto.MSG_SC_DrawCardBuy message)
        {
            if(message.ret == ErrorCode.ERR_OK)
            {
                //关闭指引界面
                if(UIManager.Instance.IsPanelVisible<GuidePanel>())
                {
                    UIManager.Instance.GetPanel<GuidePanel>().Show = false;
                }
                // CallSuccessPanel is fetched asynchronously and opened with diamond_draw,
                // hero_draw, draw_type and results. The visible-panel refreshes below are separate
                // from this callback.
                var wait =  UIManager.Instance.AsyncGetPanel<CallSuccessPanel>(
                        delegate(DorneLix.UI.Panel p)
                        {
                            ((CallSuccessPanel)(p)).Open(message.diamond_draw, message.hero_draw, message.draw_type, message.results);
                        });
                UIManager.Instance.StartCoroutine(wait);
                // Only a hero draw closes the hero call panel's texture, and only when that panel
                // is on screen.
                if(message.hero_draw && UIManager.Instance.IsPanelVisible<CallHeroPanel>())
                {
                    UIManager.Instance.GetPanel<CallHeroPanel>().CloseTexture();
                }

                if (UIManager.Instance.IsPanelVisible<DrawCallPanel>())
                {
                    UIManager.Instance.GetPanel<DrawCallPanel>().RefreshData();
                }
                if (UIManager.Instance.IsPanelVisible<MainPanel>())
                {
                    UIManager.Instance.GetPanel<MainPanel>().RefreshAllRedPoints();
                }

                if (UIManager.Instance.IsPanelVisible<UserBagPanel>())
                {
                    UIManager.Instance.GetPanel<UserBagPanel>().reloadItemList();
                }

            }
            else
            {
                Debug.Log("抽卡购买失败");
            }
            
            return 0;
        }
    }
}
