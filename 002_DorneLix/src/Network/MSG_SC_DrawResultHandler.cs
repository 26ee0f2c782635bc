/*
 * Applies a draw result: each whole hero award, not a fragment, is recorded as a new hero ID. Then
 * the hero call, draw call, main and bag panels are refreshed if visible. A null message returns
 * before anything is touched.
 */
using proto;

using System;
using UnityEngine;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_DrawResult))]
    public sealed class MSG_SC_DrawResultHandler
    {
        public static Int32 Execute(proto.MSG_SC_DrawResult message)
        {
            if(message == null)
            {
                return 0;
            }
            for (int i = 0; i < message.awards.Count; i++)
            {
                // Example: a hero award with is_frag false and one with is_frag true add only the
                // first ID. Non-hero award types are skipped.
                if (message.awards[i].type == (int)(table.AwardType.AWARD_TYPE_HERO))
                {
                    if (message.awards[i].is_frag == false)
                    {
                        HeroManager.Instance.AddNewHeroId(message.awards[i].id);//new hero
                    }
                }
            }
            if(UIManager.Instance.IsPanelVisible<CallHeroPanel>())
            {
                CallHeroPanel callPanel = UIManager.Instance.GetPanel<CallHeroPanel>();
                // The hero call panel receives the result first, then closes its texture and
                // refreshes its data. A shown hero's sound is stopped by record id.
                callPanel.DrawSuccessCallback(message);
                callPanel.CloseTexture();
                callPanel.RefreshData();
                if(callPanel.show_hero != null)
                {
                    HeroManager.Instance.StopHeroSound(callPanel.show_hero.heroRecord.id);
                }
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
            return 0;
        }
        
    }
}
