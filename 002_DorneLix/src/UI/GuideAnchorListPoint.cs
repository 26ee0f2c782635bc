/*
 * Resolves guide anchor paths under the UI root. For list-type anchors it first reorders a hero or
 * equipment list, so the entry a guide step needs sits at a chosen index before the anchor is
 * looked up. Find picks a branch by AnchorFindType, and each list branch reads an int list as
 * selector or id, target index and parent level count. It walks up the anchor path by that level
 * count to reach the panel that owns the list, then asks that panel to refresh with a reordering
 * callback. Plain anchors, and the final lookup of every list branch, go through
 * GuideAnchorPoint.Find.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class GuideAnchorListPoint : MonoBehaviour
    {
        /// <summary>
        /// Strips the last level segments from a slash-separated path, cutting each time at the
        /// last '/' of the result so far. Example: "A/B/C" with level 1 gives "A/B", and with level
        /// 2 gives "A". With level 3 there is no '/' in "A", so LastIndexOf returns -1, Substring
        /// throws and the result is an empty string. A level of 0 or below returns the path
        /// unchanged.
        /// </summary>
        private static string GetParentString(string path, int level)
        {
            string parent = path;
            try
            {
                while (level-- > 0)
                {
                    parent = path.Substring(0, parent.LastIndexOf('/'));
                }
            }
            catch (System.Exception)
            {
                parent = string.Empty;
            }
            return parent;
        }

        /// <summary>
        /// Resolves the ancestor path through GuideAnchorPoint.Find, so the result can be null or a
        /// node that a seeker has redirected.
        /// </summary>
        private static Transform GetParent(string path, int level)
        {
            return GuideAnchorPoint.Find(GetParentString(path, level));
        }

        //按类型找引导节点，层级必须连续
        public enum AnchorFindType
        {
            FIND_NORMAL = -1,           //普通类型，不处理

            FIND_HEROLIST,              //玩家英雄列表面板

            FIND_HEROONLINELIST,        //英雄上阵面板（编辑角色时显示）

            FIND_HEROLIST_CANDO,        //英雄列表面板（可升级/可升星/可觉醒）

            FIND_WEAPONLIST_CANDO,      //装备列表面板（可培养/可精粹/可升星）

            /// <summary>
            /// FIND_MAX has no branch in Find and yields null.
            /// </summary>
            FIND_MAX,
        }

        /// <summary>
        /// For every type other than FIND_NORMAL, list must be non-null and hold at least three
        /// entries. list[1] is the index the chosen entry is moved to, and list[2] is the number of
        /// path levels between the anchor and the panel that owns the list. A type with no branch
        /// returns null.
        /// </summary>
        public static Transform Find(string anchor, AnchorFindType type = AnchorFindType.FIND_NORMAL, List<int> list = null)
        {
            if (type == AnchorFindType.FIND_NORMAL)
            {
                return GuideAnchorPoint.Find(anchor);
            }
            else if (type == AnchorFindType.FIND_HEROLIST)
            {
                if (list.Count < 3)
                {
                    return null;
                }
                // The NewUserHeroPanel is expected list[2] levels above the anchor. If it is
                // missing, nothing is reordered and null is returned.
                Transform transform = GetParent(anchor, list[2]);
                NewUserHeroPanel panel = transform == null ? null : transform.GetComponent<NewUserHeroPanel>();
                if (null == panel)
                {
                    return null;
                }
                // The callback moves the first hero whose heroId equals list[0] to index list[1].
                // If no hero matches, the list comes back unchanged.
                panel.RefreshHeroList(delegate(List<UserHeroAdapter> heroList)
                    {
                        UserHeroAdapter adap = null;
                        foreach (var item in heroList)
                        {
                            if (item.heroId != list[0])
                            {
                                continue;
                            }
                            adap = item;
                            break;
                        }
                        if (adap != null)
                        {
                            heroList.Remove(adap);
                            heroList.Insert(list[1], adap);
                        }
                        return heroList;
                    });

                // The anchor is looked up after the refresh has been requested with the reordering
                // callback.
                return GuideAnchorPoint.Find(anchor);
            }
            else if (type == AnchorFindType.FIND_HEROONLINELIST)
            {
                if (list.Count < 3)
                {
                    return null;
                }
                Transform transform = GetParent(anchor, list[2]);
                NewLineUpPanel panel = transform == null ? null : transform.GetComponent<NewLineUpPanel>();
                if (null == panel)
                {
                    return null;
                }
                // The panel's middleware is swapped for this one refresh and restored right after
                // it, so later refreshes keep their normal order.
                NewLineUpPanel.HeroListMiddleware heroListMiddleware = panel.heroListMiddleware;
                panel.heroListMiddleware = delegate(List<object> heroList)
                    {
                        HeroListAdapter adap = null;
                        // Each element is cast to HeroListAdapter, and list[0] is matched against
                        // the hero's RawInfo.id.
                        foreach (HeroListAdapter item in heroList)
                        {
                            if (item.userHero.RawInfo.id != list[0])
                            {
                                continue;
                            }
                            adap = item;
                            break;
                        }
                        if (adap != null)
                        {
                            heroList.Remove(adap);
                            heroList.Insert(list[1], adap);
                        }
                        return heroList;
                    };
                // Occupation filter 0 is passed as shown, and the temporary middleware reorders
                // the refreshed list.
                panel.RefreshHeroListByOccupation(0);
                panel.heroListMiddleware = heroListMiddleware;
                return GuideAnchorPoint.Find(anchor);
            }
            else if (type == AnchorFindType.FIND_HEROLIST_CANDO)
            {
                if (list.Count < 3)
                {
                    return null;
                }
                Transform transform = GetParent(anchor, list[2]);
                NewUserHeroPanel panel = transform == null ? null : transform.GetComponent<NewUserHeroPanel>();
                if (null == panel)
                {
                    return null;
                }
                panel.RefreshHeroList(delegate(List<UserHeroAdapter> heroList)
                    {
                        UserHeroAdapter adap = null;
                        foreach (var item in heroList)
                        {
                            // Here list[0] is a selector, not an id. 1 picks the first active hero
                            // that CanLevelUp, 2 one that CanTalent and 3 one that CanWake.
                            // Inactive heroes are skipped, and any other selector value matches
                            // nothing.
                            UserHero hero = HeroManager.Instance.GetUserHeroByID(item.heroId);
                            if (!hero.IsActive)
                            {
                                continue;
                            }
                            if (1 == list[0] && hero.CanLevelUp() ||
                                2 == list[0] && hero.CanTalent() ||
                                3 == list[0] && hero.CanWake())
                            {
                                adap = item;
                                break;
                            }
                        }
                        if (adap != null)
                        {
                            heroList.Remove(adap);
                            heroList.Insert(list[1], adap);
                        }
                        return heroList;
                    });

                return GuideAnchorPoint.Find(anchor);
            }
            else if (type == AnchorFindType.FIND_WEAPONLIST_CANDO)
            {
                if (list.Count < 3)
                {
                    return null;
                }
                Transform transform = GetParent(anchor, list[2]);
                NewUserBagPanel panel = transform == null ? null : transform.GetComponent<NewUserBagPanel>();
                if (null == panel)
                {
                    return null;
                }
                // Scans owned equipment for the first item that passes the selector in list[0],
                // skipping items that are not Valid or carry remove_flag.
                var enumerator = ItemManager.Instance.Equips.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    if (!enumerator.Current.Value.Valid || enumerator.Current.Value.Info.remove_flag)
                    {
                        continue;
                    }
                    // An item passes only when list[0] and its check agree: 1 pairs with
                    // RedPointCanSolid, 2 with RedPointCanRefine and 3 with RedPointCanWake. Every
                    // other item continues.
                    if (1 != list[0] || !enumerator.Current.Value.RedPointCanSolid())
                    {
                        if (2 != list[0] || !enumerator.Current.Value.RedPointCanRefine())
                        {

                            if (3 != list[0])
                            {
                                continue;
                            }
                            if (!enumerator.Current.Value.RedPointCanWake())
                            {
                                continue;
                            }
                        }
                    }
                    // Opens the equip tab whose type equals the item's record type. The callback
                    // passed with it moves the first list entry that passes the same selector
                    // check to index list[1].
                    foreach (var item in panel.equipTab.tabs)
                    {
                        if ((int)item.type == enumerator.Current.Value.Record.type)
                        {
                            panel.ChooseEquipType(item.toggle.gameObject, delegate(List<EquipItemAdapter> equipList)
                                {
                                    EquipItemAdapter adap = null;
                                    foreach (var equipItem in equipList)
                                    {
                                        if (1 == list[0] && equipItem.RedPointCanSolid() ||
                                            2 == list[0] && equipItem.RedPointCanRefine() ||
                                            3 == list[0] && equipItem.RedPointCanWake())
                                        {
                                            adap = equipItem;
                                            break;
                                        }
                                    }
                                    if (adap != null)
                                    {
                                        equipList.Remove(adap);
                                        equipList.Insert(list[1], adap);
                                    }
                                    return equipList;
                                });
                            break;
                        }
                    }
                    // The outer scan stops at the first qualifying item even when no tab type
                    // matched it, so at most one tab is chosen.
                    break;
                }
                return GuideAnchorPoint.Find(anchor);
            }

            return null;
        }
    }
}
