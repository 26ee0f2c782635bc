/*
 * Sends activity-open data to the page for the activity id in the message. Kingly order, level
 * rank, combat power rank and hero rank data go only to their page inside the activity panel, and
 * only when that page is found. Rank names are first localized in place, so pages receive display
 * text. World boss data is localized and passed to the world boss manager, and may then open the
 * world boss panel. GetPage looks a page up by id and yields null when the panel or page is
 * missing.
 */
using DorneLix.Adam;
using DorneLix.Locale;
using DorneLix.Scene;
using DorneLix.UI;
using proto;
using table;
using UnityEngine;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_SC_ActivityOpen))]
    public sealed class MSG_SC_ActivityOpenHandler
    {
        public static int Execute(MSG_SC_ActivityOpen message)
        {
            // The int id is cast to the enum. An id with no matching case skips the switch, and
            // the handler just returns 0.
            switch ((ActivityIDDefine)message.activity_id)
            {
                case ActivityIDDefine.AID_KINGLY_ORDER:
                    ActivityKingOrderPage page = GetPage<ActivityKingOrderPage>(ActivityIDDefine.AID_KINGLY_ORDER);
                    if (page != null)
                    {
                        // The event id is stored before Reset is called, so Reset runs with the
                        // new id already set.
                        page.eventId = message.kingly_info.event_id;
                        page.Reset();
                    }
                    break;
                case ActivityIDDefine.AID_LEVEL_RANK:
                    ActivityLevelRankPage pageLevelRank = GetPage<ActivityLevelRankPage>(ActivityIDDefine.AID_LEVEL_RANK);
                    if (pageLevelRank != null)
                    {
                        pageLevelRank.FreshData(message.level_rank_info);
                    }
                    break;
                case ActivityIDDefine.AID_COMBAT_POWER_RANK:
                // Names are rewritten inside the message itself, so the page later receives
                // translated strings. The guild info block is optional and is translated only when
                // present.
                for (int i = 0; i < message.cp_info.rankers.Count; i++)
                {
                    message.cp_info.rankers[i].guild_name = Localization.Instance.ParseDic(message.cp_info.rankers[i].guild_name);
                    message.cp_info.rankers[i].name = Localization.Instance.ParseDic(message.cp_info.rankers[i].name);
                    if (message.cp_info.rankers[i].guid_info != null)
                    {
                        message.cp_info.rankers[i].guid_info.name = Localization.Instance.ParseDic(message.cp_info.rankers[i].guid_info.name);
                        message.cp_info.rankers[i].guid_info.declaration = Localization.Instance.ParseDic(message.cp_info.rankers[i].guid_info.declaration);
                    }
                }
                // The page is looked up after localization, so it gets names that are already
                // translated.
                ActivityCombatPowerRankPage pageCombat = GetPage<ActivityCombatPowerRankPage>(ActivityIDDefine.AID_COMBAT_POWER_RANK);
                    if (pageCombat != null)
                    {
                        pageCombat.GetMessage(message.cp_info);
                    }
                    break;
                case ActivityIDDefine.AID_HERO_RANK:
                    ActivityHeroRankPage pageHeroRank = GetPage<ActivityHeroRankPage>(ActivityIDDefine.AID_HERO_RANK);
                    if (pageHeroRank != null)
                    {
                        pageHeroRank.FreshData(message.hero_rank_info);
                    }
                    break;
                case ActivityIDDefine.AID_WORLD_BOSS:
                // The null check is part of the loop condition, so a missing world boss block
                // skips localization. Once the block exists, rank_info and its rank_list are read
                // without checks.
                for (int i = 0; message.world_boss_info != null && i < message.world_boss_info.rank_info.rank_list.Count; i++)
                {
                    message.world_boss_info.rank_info.rank_list[i].guild_name = Localization.Instance.ParseDic(message.world_boss_info.rank_info.rank_list[i].guild_name);
                    message.world_boss_info.rank_info.rank_list[i].name = Localization.Instance.ParseDic(message.world_boss_info.rank_info.rank_list[i].name);
                    if (message.world_boss_info.rank_info.rank_list[i].guid_info != null)
                    {
                        message.world_boss_info.rank_info.rank_list[i].guid_info.name = Localization.Instance.ParseDic(message.world_boss_info.rank_info.rank_list[i].guid_info.name);
                        message.world_boss_info.rank_info.rank_list[i].guid_info.declaration = Localization.Instance.ParseDic(message.world_boss_info.rank_info.rank_list[i].guid_info.declaration);
                    }
                }
                // The manager is called with the whole message whether or not world_boss_info is
                // present.
                WorldBossManager.Instance.Parse(message);
                    if (GlobalVars.Instance.sceneState == eSceneState.kMain)
                    {
                        // The panel opens only in the main scene, for data not marked async, and
                        // only if the panel is not already visible. It is loaded through a
                        // coroutine and opened in the callback.
                        if (message.world_boss_info != null && !message.world_boss_info.is_async)
                        {
                            if (!UIManager.Instance.IsPanelVisible<WorldBossPanel>())
                            {
                                UIManager.Instance.StartCoroutine(
                                    UIManager.Instance.AsyncGetPanel<WorldBossPanel>(
                                        (UIManager.OnGetPanelFinish)delegate(Panel panel)
                                        {
                                            (panel as WorldBossPanel).Open();
                                        }));
                            }
                        }
                    }
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Finds the page for an activity id on the activity panel and returns its component of
        /// type T. Returns null when the panel, the page object or the component is absent.
        /// </summary>
        private static T GetPage<T>(ActivityIDDefine define) where T : ActivityNormalCSharp
        {
            ActivityNormalPanel instance = UIManager.Instance.GetPanel<ActivityNormalPanel>();
            if (instance != null)
            {
                // The enum is cast back to int because the panel looks pages up by int index.
                GameObject page = instance.GetPage((int)define);
                if (page == null)
                {
                    return null;
                }
                return page.GetComponent<T>();
            }
            else
            {
                return null;
            }
        }

    }
}
