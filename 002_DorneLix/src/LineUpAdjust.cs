/*
 * Edits one player formation held by a UserLineUpProxy: placing and removing heroes, swapping
 * positions, equipping gear by hand or by automatic best pick, and building the message that sends
 * the formation to the server. Every public editing method looks up positions through the proxy
 * given to Attach and changes that position's Hero or Equips list in place. It then calls
 * RecalcAll and, in most cases, fires GameEvent.LineUpChanged. Gear is matched by slot index,
 * which must equal the item's Record.type, and items are identified by Info.grid_index. Notices go
 * either straight to UIManager or, in server-tips mode, into the static LineUpServerTips text,
 * which Sync2Server sends with the formation and then clears.
 */
using System.Collections.Generic;
using DorneLix.Table;
using table;
using DorneLix.UI;
using DorneLix.Adam;

namespace DorneLix
{
    /// <summary>
    /// Holds no formation data of its own. Attach must run before any other member, because every
    /// method reads through lineup_proxy_.
    /// </summary>
    public class LineUpAdjust
    {
        /// <summary>
        /// The formation being edited; all position lookups, recalculation and listing go through
        /// it.
        /// </summary>
        private UserLineUpProxy lineup_proxy_;
        /// <summary>
        /// Static, so every instance shares it. Methods write a notice here in server-tips mode,
        /// and a later write replaces an earlier one. Sync2Server passes it with the lineup message
        /// and then resets it to empty.
        /// </summary>
        public static string LineUpServerTips = string.Empty;
        /// <summary>
        /// When true, notices are stored in LineUpServerTips for the next sync instead of being
        /// shown at once through UIManager.
        /// </summary>
        bool server_tips_mode_;

        /// <summary>
        /// Can be called again to point the same object at another formation. server_tips_mode
        /// defaults to false, so notices show at once unless the caller asks otherwise.
        /// </summary>
        public void Attach(UserLineUpProxy proxy, bool server_tips_mode = false)
        {
            lineup_proxy_ = proxy;
            server_tips_mode_ = server_tips_mode;
        }

        public UserLineUpProxy GetProxy()
        {
            return lineup_proxy_;
        }

        public LineUpAdjustRet EquipRemove(int hero_pos_index)
        {
            // Returns Error only for an unknown position. The hero is not checked, so slots are
            // cleared even on an empty or inactive position.
            LineUpPos hero_pos = lineup_proxy_.GetLineUpPos(hero_pos_index);
            if (hero_pos == null)
            {
                return LineUpAdjustRet.Error;
            }
            // 不需要进行任何有效性判断，直接将所有装备都置空
            for (int j = 0; j < hero_pos.Equips.Count; j++)
            {
                hero_pos.Equips[j] = null;
            }
            // Stats are recalculated here, but unlike the other editing methods no LineUpChanged
            // event is fired.
            lineup_proxy_.RecalcAll();
            return LineUpAdjustRet.OK;
        }

        // 一键装备
        public LineUpAdjustRet HeroEquipAll(int hero_pos_index, bool notify_tips = true, bool check_only = false, bool play_fate_active = true)
        {
            // Fills every slot of one hero with the best free item. For slot index i, items whose
            // Record.type is i are scanned, and the best by OneKeyEquipCompare replaces the
            // current one. Returns Error when the position, an active hero or the hero table
            // record is missing. With check_only set, nothing is changed: the result is OK if any
            // slot would change and Unchanged if none would.
            LineUpPos hero_pos = lineup_proxy_.GetLineUpPos(hero_pos_index);
            if (hero_pos == null)
            {
                return LineUpAdjustRet.Error;
            }
            if (hero_pos.Hero == null || !hero_pos.Hero.IsActive)
            {
                return LineUpAdjustRet.Error;
            }

            HeroRecord record = TableManager.Instance.hero_.GetRecord(hero_pos.Hero.RawInfo.id);
            if (record == null)
            {
                return LineUpAdjustRet.Error;
            }

            bool changed = false;
            // Built once before the slot loop. It includes this hero's own current gear, so the
            // worn item never competes against itself. Items worn by other positions are skipped,
            // not taken away.
            List<EquipItemAdapter> equip_all = equip_on_lineup(false);
            List<EquipItemAdapter> lineup_adapter = new List<EquipItemAdapter>();

            // While this function is closed, items with Record.type 4 are never picked.
            bool main_dungeon_open = UserManager.Instance.IsFuncOpen(FunctionID.Equip_Artifact, false);

            for (int index = 0, count = hero_pos.Equips.Count; index != count; ++index)
            {
                // 取得当前的装备
                EquipItemAdapter src_adapter = hero_pos.Equips[index];
                // Starts as the current item, so a candidate must beat what is worn. If the slot
                // is empty, find_adapter is null and OneKeyEquipCompare accepts the first eligible
                // item.
                EquipItemAdapter find_adapter = src_adapter;

                // Recomputed for every slot, though only the weapon slot (index 0) uses it in
                // OneKeyEquipCompare. True means the hero's exclusive weapon is lying free in the
                // bag.
                bool b_weapon_add_exclusive = HasExclusiveWeaponCanAdd(record.exclusive_weapon);

                foreach (EquipItemAdapter dest_adapter in ItemManager.Instance.Equips.Values)
                {
                    if (!dest_adapter.Valid || dest_adapter.Info.remove_flag)
                    {
                        continue;
                    }
                    // 类型不匹配
                    if (index != dest_adapter.Record.type)
                    {
                        continue;
                    }
                    // 如果是武器，职业不匹配
                    if (index == 0 && dest_adapter.Record.occupation != hero_pos.Hero.heroRecord.occupation)
                    {
                        continue;
                    }
                    // 在之前已经判断过
                    if (find_adapter != null && find_adapter.Valid && find_adapter.Info.grid_index == dest_adapter.Info.grid_index)
                    {
                        continue;
                    }
                    // 未通关雷神域，并且类型是雷神
                    if (!main_dungeon_open && dest_adapter.Record.type == 4)
                    {
                        continue;
                    }
                    // 装备在阵型上
                    bool b_find = false;
                    // An item counts as worn when its grid_index equals that of any item on any
                    // position, this hero's included.
                    for (int i = 0; i < equip_all.Count; i++)
                    {
                        if (dest_adapter.Info.grid_index == equip_all[i].Info.grid_index)
                        {
                            b_find = true;
                            break;
                        }
                    }
                    if (b_find)
                    {
                        continue;
                    }
                    // A positive result means dest_adapter ranks above the best so far. On a tie
                    // (0) the earlier item stays, so among equal items the first in
                    // ItemManager.Instance.Equips iteration order wins.
                    if (OneKeyEquipCompare(find_adapter, dest_adapter, hero_pos, index, b_weapon_add_exclusive, record.exclusive_weapon) > 0)
                    {
                        find_adapter = dest_adapter;
                    }
                }
                // 发生变化
                if (find_adapter != src_adapter)
                {
                    // This is a reference comparison: the slot counts as changed only when a
                    // different adapter object was chosen.
                    changed = true;
                    if (check_only)
                    {
                        // In check-only mode, the first slot that would change ends the call
                        // before any slot is written, so the formation is left as it was.
                        return LineUpAdjustRet.OK;
                    }
                    hero_pos.Equips[index] = find_adapter;
                    // Collects only the newly placed items; the tips check below receives this
                    // list.
                    lineup_adapter.Add(find_adapter);
                }
            }

            if (check_only)
            {
                return LineUpAdjustRet.Unchanged;
            }
            
            if (!changed)
            {
                // Shown through UIManager even in server-tips mode, and whatever notify_tips is.
                UIManager.Instance.Notice(StringTable.getValue("D_FORMATION_TIPS005"));
                return LineUpAdjustRet.Unchanged;
            }

            // 提示精炼（月石）
            if (achieve_open_solid_level() && has_unsolid_equip(hero_pos) && notify_tips && !only_suit_equip_all(hero_pos, lineup_adapter))
            {
                // The refine notice needs three things: the refine system open for the player's
                // level, at least one of this hero's slots with solid_level 0 after the change,
                // and notify_tips set.
                if (server_tips_mode_)
                {
                    LineUpServerTips = StringTable.getValue("D_FORMATION_TIPS006");
                }
                else
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_FORMATION_TIPS006"));
                }
            }

            // Reached only after at least one slot changed; calls that return earlier leave stats
            // and listeners untouched.
            lineup_proxy_.RecalcAll();
            GameEvent.Fire(GameEvent.LineUpChanged);
            return LineUpAdjustRet.OK;
        }
        // 判断某个槽是否可以装备
        public bool EquipedNoneCanAdd(int hero_pos_index, int equip_index)
        {
            // Answers whether the given empty slot of an active hero could take any free item. It
            // uses the same filters as HeroEquipAll but stops at the first eligible item instead
            // of ranking them. Returns false if the slot already holds an item, or if the
            // position, active hero or hero record is missing.
            LineUpPos hero_pos = lineup_proxy_.GetLineUpPos(hero_pos_index);
            if (hero_pos == null)
            {
                return false;
            }
            if (hero_pos.Hero == null || !hero_pos.Hero.IsActive)
            {
                return false;
            }
            if (hero_pos.Equips[equip_index] != null)
            {
                return false;
            }

            HeroRecord record = TableManager.Instance.hero_.GetRecord(hero_pos.Hero.RawInfo.id);
            if (record == null)
            {
                return false;
            }

            // As in HeroEquipAll, any item already placed anywhere on the formation does not count
            // as available.
            List<EquipItemAdapter> equip_all = equip_on_lineup(false);

           
            // 装备（神器）开启
            bool main_dungeon_open = UserManager.Instance.IsFuncOpen(FunctionID.Equip_Artifact, false);
            EquipItemAdapter find_adapter = null;
            foreach (EquipItemAdapter dest_adapter in ItemManager.Instance.Equips.Values)
            {
                if (!dest_adapter.Valid || dest_adapter.Info.remove_flag)
                {
                    continue;
                }
                // 类型不匹配
                if (equip_index != dest_adapter.Record.type)
                {
                    continue;
                }
                // 如果是武器，职业不匹配
                if (equip_index == 0 && dest_adapter.Record.occupation != hero_pos.Hero.heroRecord.occupation)
                {
                    continue;
                }
                // 在之前已经判断过
                if (find_adapter != null && find_adapter.Valid && find_adapter.Info.grid_index == dest_adapter.Info.grid_index)
                {
                    continue;
                }
                // 未通关雷神域，并且类型是雷神
                if (!main_dungeon_open && dest_adapter.Record.type == 4)
                {
                    continue;
                }
                // 装备在阵型上
                bool b_find = false;
                for (int i = 0; i < equip_all.Count; i++)
                {
                    if (dest_adapter.Info.grid_index == equip_all[i].Info.grid_index)
                    {
                        b_find = true;
                        break;
                    }
                }
                if (b_find)
                {
                    continue;
                }
                // The first item that passes every filter is enough; its quality does not matter
                // here.
                return true;
            }

            return false;
        }

        // 自身是否有专属武器可装备
        bool HasExclusiveWeaponCanAdd(int exclusive_weapon_id)
        {
            // Returns true when at least one valid, not-removed item with this equip_item_id is
            // not worn on any formation position. A copy the hero already wears counts as worn and
            // gives false; with several copies, one free copy is enough.
            List<EquipItemAdapter> equip_all = equip_on_lineup(false);
            
            foreach (EquipItemAdapter dest_adapter in ItemManager.Instance.Equips.Values)
            {
                if (!dest_adapter.Valid || dest_adapter.Info.remove_flag)
                {
                    continue;
                }

                if (dest_adapter.Info.equip_item_id != exclusive_weapon_id)
                {
                    continue;
                }

                // 装备在阵型上
                bool b_find = false;
                for (int i = 0; i < equip_all.Count; i++)
                {
                    if (dest_adapter.Info.grid_index == equip_all[i].Info.grid_index)
                    {
                        b_find = true;
                        break;
                    }
                }
                if (!b_find)
                {
                    return true;
                }
            }
            return false;
        }

        // 手动装备开关
        public LineUpAdjustRet EquipOnOff(int hero_pos_index, int equip_pos_index, int equip_grid_index, bool notify_tips = true)
        {
            // Toggles one slot by hand. A negative equip_grid_index, or the item the slot already
            // holds, clears the slot. Any other item is checked with is_hero_equip_match and then
            // moved into the slot, after being taken off whichever position wore it. Returns Error
            // for a bad position, slot index or inactive hero, and OccupationNotMatch when type or
            // weapon occupation does not fit.
            LineUpPos hero_pos = lineup_proxy_.GetLineUpPos(hero_pos_index);
            if (hero_pos == null)
            {
                return LineUpAdjustRet.Error;
            }
            if (equip_pos_index < 0 || equip_pos_index >= hero_pos.Equips.Count)
            {
                return LineUpAdjustRet.Error;
            }
            if (hero_pos.Hero == null || !hero_pos.Hero.IsActive)
            {
                return LineUpAdjustRet.Error;
            }
            EquipItemAdapter adapter = ItemManager.Instance.GetEquipItem((uint)equip_grid_index);
            // The object casts make this a reference comparison, so toggling off needs the same
            // adapter instance that GetEquipItem returns for this grid index.
            if (equip_grid_index < 0 || (object)hero_pos.Equips[equip_pos_index] == (object)adapter)
            {
                hero_pos.Equips[equip_pos_index] = null;
            }
            else
            {
                if (!is_hero_equip_match(hero_pos_index, equip_pos_index, equip_grid_index))
                {
                    return LineUpAdjustRet.OccupationNotMatch;
                }
                UserHero remove_hero = null;
                int remove_index = -1;
                // The item is searched for on other positions only if it exists and is valid. The
                // scan covers every valid position, this one included.
                if (adapter != null && adapter.Valid)
                {
                    // 查找其他已装备位置，进行上阵下阵切换
                    List<LineUpPos> lineups = lineup_proxy_.ListUpHeroList();
                    foreach (LineUpPos lineup_item in lineups)
                    {
                        if (!lineup_item.IsValid())
                        {
                            continue;
                        }
                        for (int i = 0, count = lineup_item.Equips.Count; i < count; i++)
                        {
                            EquipItemAdapter equip_item = lineup_item.Equips[i];
                            if (equip_item == null || !equip_item.Valid)
                            {
                                continue;
                            }
                            // Where the item is found, that slot is emptied and its hero and slot
                            // index are kept. If several slots match, the last one found is the
                            // one reported.
                            if ((ulong)equip_item.Info.grid_index != (ulong)equip_grid_index)
                            {
                                continue;
                            }
                            lineup_item.Equips[i] = null;
                            remove_hero = lineup_item.Hero;
                            remove_index = i;
                        }
                    }
                }
                // is_hero_equip_match already returned false for a grid index with no item, so
                // adapter is not null here.
                hero_pos.Equips[equip_pos_index] = adapter;
                // 神器异位上阵
                if (remove_index >= 0 && remove_hero != null && notify_tips)
                {
                    // The notice names the hero the item was taken from and the type name of the
                    // slot it left, looked up by remove_index in Locale.Text.equip_type_string.
                    if (server_tips_mode_)
                    {
                        LineUpServerTips = string.Format(
                            StringTable.getValue("D_FORMATION_TIPS003"),
                            StringTable.getValue(remove_hero.heroRecord.name),
                            Locale.Text.equip_type_string[remove_index]
                            );
                    }
                    else
                    {
                        UIManager.Instance.Notice(
                            string.Format(
                                StringTable.getValue("D_FORMATION_TIPS003"),
                                StringTable.getValue(remove_hero.heroRecord.name),
                                Locale.Text.equip_type_string[remove_index]
                            )
                        );
                    }
                }
                // The refine reminder fires for a newly placed item with solid_level 0, when the
                // refine system is open and notify_tips is set.
                if (achieve_open_solid_level() && adapter != null && adapter.Valid && adapter.Info.solid_level == 0 && notify_tips && !only_hero_suit(hero_pos, adapter))
                {
                    if (server_tips_mode_)
                    {
                        LineUpServerTips = StringTable.getValue("D_FORMATION_TIPS006");
                    }
                    else
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_FORMATION_TIPS006"));
                    }
                }
                // This text goes into LineUpServerTips whatever server_tips_mode_ is, and it
                // replaces any notice stored above. It names the hero's occupation.
                if (ItemManager.Instance.isVipChestFromStage && notify_tips)
                {
                    LineUpServerTips = string.Format(Locale.Text.s_EquipLineUpWeaponDressOn, Locale.Text.occupation_string[hero_pos.Hero.heroRecord.occupation]);
                }
            }
            // Reached both when clearing and when placing, so either way stats are recalculated
            // and listeners told.
            lineup_proxy_.RecalcAll();
            GameEvent.Fire(GameEvent.LineUpChanged);
            return LineUpAdjustRet.OK;
        }
        // 英雄位交换
        public LineUpAdjustRet HeroExchange(int hero_pos_index_a, int hero_pos_index_b)
        {                        
            // Swaps everything between two positions. The Equips list objects change owners by
            // reference, so gear follows the hero. Neither hero is checked, so empty positions
            // swap too; the same index twice leaves the formation as it was but still recalculates
            // and fires the event.
            LineUpPos hero_pos_a = lineup_proxy_.GetLineUpPos(hero_pos_index_a);
            if (hero_pos_a == null)
            {
                return LineUpAdjustRet.Error;
            }
            LineUpPos hero_pos_b = lineup_proxy_.GetLineUpPos(hero_pos_index_b);
            if (hero_pos_b == null)
            {
                return LineUpAdjustRet.Error;
            }
            // 交换装备
            List<EquipItemAdapter> tmp_equips = hero_pos_a.Equips;
            hero_pos_a.Equips = hero_pos_b.Equips;
            hero_pos_b.Equips = tmp_equips;
            // 交换英雄
            UserHero tmp_hero = hero_pos_a.Hero;
            hero_pos_a.Hero = hero_pos_b.Hero;
            hero_pos_b.Hero = tmp_hero;
            // 计算一下
            lineup_proxy_.RecalcAll();
            GameEvent.Fire(GameEvent.LineUpChanged);
            return LineUpAdjustRet.OK;
        }

        // 手动英雄上下阵操作
        public LineUpAdjustRet HeroOnOff(int hero_pos_index, int hero_grid_index, bool notify_tips = true)
        {
            // Puts the hero at bag grid index hero_grid_index on a position, or clears the
            // position when the index is negative. Returns Unchanged if that hero already stands
            // there.
            LineUpPos hero_pos = lineup_proxy_.GetLineUpPos(hero_pos_index);
            if (hero_pos == null)
            {
                return LineUpAdjustRet.Error;
            }
            if (hero_pos.Hero != null && (ulong)hero_pos.Hero.RawInfo.grid_index == (ulong)hero_grid_index)
            {
                return LineUpAdjustRet.Unchanged;
            }
            // Counted before any change, from positions whose Hero is not null.
            int cur_on_count = hero_on_list().Count;
            if (hero_grid_index >= 0)
            {
                // 上阵的话，需要将该英雄从其他阵进行下阵操作
                List<LineUpPos> lineups = lineup_proxy_.ListUpHeroList();
                // A hero may stand on only one position, so any other valid position holding the
                // same grid index is emptied first with SetEmpty. This position cannot match,
                // because that case returned Unchanged above.
                foreach (LineUpPos lineup_item in lineups)
                {
                    if (!lineup_item.IsValid())
                    {
                        continue;
                    }
                    if ((ulong)lineup_item.Hero.RawInfo.grid_index != (ulong)hero_grid_index)
                    {
                        continue;
                    }
                    lineup_item.SetEmpty();
                }

                UserHero hero = HeroManager.Instance.GetUserHero((uint)hero_grid_index);
                // The position's Equips are kept, so the new hero inherits the gear already in its
                // slots; only the weapon is checked below.
                hero_pos.Hero = hero;

                // 武器自动补齐
                int equip_index = 0;
                // Only slot 0 is checked. If the kept weapon fails is_hero_equip_match for the new
                // hero, it is dropped and the best free weapon is searched for. An empty weapon
                // slot or a matching weapon is left alone.
                EquipItemAdapter tmp_equip = hero_pos.Equips[0];
                if (tmp_equip != null && !is_hero_equip_match(hero_pos_index, equip_index, (int)tmp_equip.Info.grid_index))
                {
                    hero_pos.Equips[equip_index] = null;
                    // Always null here because the slot was just cleared. The first eligible
                    // weapon is therefore accepted, and later ones must beat it in
                    // OneKeyEquipCompare.
                    EquipItemAdapter find_adapter = hero_pos.Equips[equip_index];
                    
                    // Only weapons are collected, since only slot 0 is being filled.
                    List<EquipItemAdapter> equip_all = equip_on_lineup(true);
                    
                    bool b_weapon_add_exclusive = HasExclusiveWeaponCanAdd(hero.heroRecord.exclusive_weapon);

                    foreach (EquipItemAdapter item in ItemManager.Instance.Equips.Values)
                    {
                        if (!item.Valid || item.Info.remove_flag)
                        {
                            continue;
                        }
                        // 类型不匹配
                        if (equip_index != item.Record.type)
                        {
                            continue;
                        }
                        // 如果是武器，职业不匹配
                        if (item.Record.occupation != hero_pos.Hero.heroRecord.occupation)
                        {
                            // Unlike is_hero_equip_match, this search needs the item's occupation
                            // to equal the hero's exactly; a negative occupation does not pass
                            // here.
                            continue;
                        }
                        // 在之前已经判断过

                        if (find_adapter != null && find_adapter.Valid && find_adapter.Info.grid_index == item.Info.grid_index)
                        {
                            continue;
                        }
                        // 装备在阵型上
                        bool b_find = false;
                        for (int i = 0; i < equip_all.Count; i++)
                        {
                            if (item.Info.grid_index == equip_all[i].Info.grid_index)
                            {
                                b_find = true;
                                break;
                            }
                        }
                        if (b_find)
                        {
                            continue;
                        }
                        if (OneKeyEquipCompare(find_adapter, item, hero_pos, equip_index, b_weapon_add_exclusive, hero.heroRecord.exclusive_weapon) > 0)
                        {
                            find_adapter = item;
                        }
                    }
                    // 发生变化
                    if (find_adapter != null)
                    {
                        // A replacement weapon was found and is placed, and the notice names the
                        // hero's occupation. This notice and the one below ignore notify_tips.
                        hero_pos.Equips[equip_index] = find_adapter;
                        if (server_tips_mode_)
                        {
                            LineUpServerTips = string.Format(StringTable.getValue("D_ARRAYFAST_TIPS00"), Locale.Text.occupation_string[hero.heroRecord.occupation]);
                        }
                        else
                        {
                            UIManager.Instance.Notice(string.Format(StringTable.getValue("D_ARRAYFAST_TIPS00"), Locale.Text.occupation_string[hero.heroRecord.occupation]));
                        }
                    }
                    else
                    {
                        // 没有找到职业匹配的武器
                        if (server_tips_mode_)
                        {
                            // No weapon of the right occupation is free, so the slot stays empty
                            // and the player is told.
                            LineUpServerTips = StringTable.getValue("D_ARRAYFAST_TIPS01");
                        }
                        else
                        {
                            UIManager.Instance.Notice(StringTable.getValue("D_ARRAYFAST_TIPS01"));
                        }
                    }
                }
            }
            else
            {
                // 如果最后一个英雄都不允许下阵
                if (cur_on_count <= 1)
                {
                    // With cur_on_count 1 or 0, the call returns LastHeroOff without changing
                    // anything, even when the target position itself is empty.
                    if (notify_tips)
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_FORMATION_TIPS001"));
                    }
                    return LineUpAdjustRet.LastHeroOff;
                }
                // Clearing uses SetEmpty, just as when a hero is moved off another position above.
                hero_pos.SetEmpty();
            }
            lineup_proxy_.RecalcAll();
            GameEvent.Fire(GameEvent.LineUpChanged);
            return LineUpAdjustRet.OK;
        }

        // 生成消息包，只是作为一个中间层存在
        public proto.LineUpInfo GetLineUpInfoMessage()
        {
            // Builds one LineUpPosInfo per listed position, in ListUpHeroList order, with the
            // hero's grid index and one entry per equip slot. Empty slots are sent as -1. A
            // position without an active hero sends hero -1 and -1 in every slot, even if its
            // Equips still hold gear. For example, an active hero at grid 7 with slots [item 12,
            // empty] gives hero_index 7 and equip_index [12, -1].
            proto.LineUpInfo info = new proto.LineUpInfo();
            info.lineup_index = lineup_proxy_.Info.lineup_index;
            List<LineUpPos> lineups = lineup_proxy_.ListUpHeroList();
            foreach (LineUpPos item in lineups)
            {
                proto.LineUpPosInfo proto_item = new proto.LineUpPosInfo();
                if (item.Hero != null && item.Hero.IsActive)
                {
                    proto_item.hero_index = (int)item.Hero.RawInfo.grid_index;
                    for (int i = 0, count = item.Equips.Count; i < count; i++)
                    {
                        if (item.Equips[i] != null)
                        {
                            proto_item.equip_index.Add((int)item.Equips[i].Info.grid_index);
                        }
                        else
                        {
                            proto_item.equip_index.Add(-1);
                        }
                    }
                }
                else
                {
                    proto_item.hero_index = -1;
                    for (int i = 0, count = item.Equips.Count; i < count; i++)
                    {
                        proto_item.equip_index.Add(-1);
                    }
                }
                info.heros.Add(proto_item);
            }
            return info;
        }

        // 跟服务器同步
        public LineUpAdjustRet Sync2Server()
        {            
            // The tip text is taken when the message is sent and then cleared, so each stored
            // notice goes out with one sync only.
            LineUpManager.Instance.Send_MSG_CS_LineUp_Set(GetLineUpInfoMessage(), LineUpServerTips);            
            LineUpServerTips = string.Empty;
            return LineUpAdjustRet.OK;
        }

        // 阵型提升评估（是否缺少装备，是否没有精炼）
        public LineUpEquipState GetLineUpEquipState()
        {
            // Only positions that have a hero are checked. Any null or invalid slot gives
            // EmptyEquip, which wins over Unsolid. Otherwise any slot with solid_level 0 gives
            // Unsolid, and if neither applies the result is Normal. A formation with no heroes
            // gives Normal.
            bool has_empty_equip = true;
            bool has_unsolid = false;
            List<LineUpPos> lineups = lineup_proxy_.ListUpHeroList();
            foreach (LineUpPos item in lineups)
            {
                if (item.Hero == null)
                {
                    continue;
                }
                for (int i = 0, count = item.Equips.Count; i < count; i++)
                {
                    EquipItemAdapter equip_item = item.Equips[i];
                    if (equip_item == null || !equip_item.Valid)
                    {
                        has_empty_equip = false;
                        continue;
                    }
                    if (equip_item.Info.solid_level == 0)
                    {
                        has_unsolid = true;
                    }
                }
            }
            if (!has_empty_equip)
            {
                return LineUpEquipState.EmptyEquip;
            }
            if (has_unsolid)
            {
                return LineUpEquipState.Unsolid;
            }
            return LineUpEquipState.Normal;
        }

        // 找到第一个已开放但没有英雄的阵位
        public int GetFirstEmptyPosIndex()
        {
            // Returns the list index of the first open position with no active hero, or -1 if
            // every open position is filled. An inactive hero counts as empty.
            List<LineUpPos> lineups = lineup_proxy_.ListUpHeroList();
            for (int i = 0; i < lineups.Count; i++)
            {
                LineUpPos lineup = lineups[i];
                if (!lineup.isOpen)
                {
                    continue;
                }
                if (lineup.Hero != null && lineup.Hero.IsActive)
                {
                    continue;
                }
                return i;
            }
            return -1;
        }

        // 打开这个阵型中的命运激活神器的面板
        public void OpenFateActivePanel(int lineup_index)
        {
            if (lineup_index < 0)
            {
                return;
            }
        }
        // 判断装备的三件套是不是激活了
        public bool EquipSuitAttrIsActive(EquipItemAdapter equip_adapter, EquipSuitRecord suitRecord)
        {
            // Finds the position wearing this item by grid index and counts the slots whose
            // Record.id is in suit_ids. The suit is active when the count reaches
            // suitRecord.condition; for example, condition 3 with two listed items worn gives
            // false. An item not on the formation, or a null suitRecord, gives false.
            if (suitRecord == null)
            {
                return false;
            }

            LineUpPos pos = lineup_proxy_.FindPosByEquip((int)equip_adapter.Info.grid_index);
            if (pos != null)
            {
                int count = 0;
                for (int i = 0, j = pos.Equips.Count; i < j; i++)
                {
                    if (pos.Equips[i] == null)
                    {
                        continue;
                    }
                    if (pos.Equips[i].Record == null)
                    {
                        continue;
                    }
                    if (suitRecord.suit_ids.Contains(pos.Equips[i].Record.id))
                    {
                        count += 1;
                    }
                }
                return count >= suitRecord.condition;
            }
            return false;
        }

        // 职业装备匹配
        bool is_hero_equip_match(int hero_pos_index, int equip_pos_index, int equip_grid_index)
        {
            // The slot index must be in range and equal the item's Record.type. For slot 0, the
            // item's occupation must also equal the hero's unless it is negative. A negative grid
            // index, missing item, inactive hero or unknown position returns false.
            LineUpPos hero_pos = lineup_proxy_.GetLineUpPos(hero_pos_index);
            if (hero_pos == null)
            {
                return false;
            }
            if (equip_pos_index < 0 || equip_pos_index >= hero_pos.Equips.Count)
            {
                return false;
            }
            if (equip_grid_index < 0)
            {
                return false;
            }
            if (hero_pos.Hero == null || !hero_pos.Hero.IsActive)
            {
                return false;
            }
            EquipItemAdapter equip_adapter = ItemManager.Instance.GetEquipItem((uint)equip_grid_index);
            if (equip_adapter == null)
            {
                return false;
            }
            // 这个是判断类型不匹配
            if (equip_pos_index != equip_adapter.Record.type)
            {
                return false;
            }
            // 武器，后面条件生效。
            if (equip_pos_index == 0)
            {
                // <0 表示匹配所有職業
                if (equip_adapter.Record.occupation >= 0)
                {
                    // 职业不匹配
                    if (hero_pos.Hero.heroRecord.occupation != equip_adapter.Record.occupation)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        // 获取当前上阵的英雄列表
        List<UserHero> hero_on_list()
        {
            // Includes every position whose Hero is set, whether or not the hero is active.
            List<UserHero> cur_on_list = new List<UserHero>();
            List<LineUpPos> lineups = lineup_proxy_.ListUpHeroList();
            foreach (LineUpPos lineup_item in lineups)
            {
                if (lineup_item.Hero != null)
                {
                    cur_on_list.Add(lineup_item.Hero);
                }
            }
            return cur_on_list;
        }

        // 获取当前阵上所有的装备栏
        List<EquipItemAdapter> equip_on_lineup(bool only_weapon = false)
        {
            // Gathers the items worn on every position that has a hero; with only_weapon true,
            // items whose Record.type is not 0 are left out. Positions without a hero are skipped
            // even if their Equips still hold items.
            List<EquipItemAdapter> equip_list = new List<EquipItemAdapter>();
            List<LineUpPos> lineups = lineup_proxy_.ListUpHeroList();
            foreach (LineUpPos lineup_pos in lineups)
            {
                if (lineup_pos.Hero == null)
                {
                    continue;
                }
                for (int i = 0, count = lineup_pos.Equips.Count; i < count; i++)
                {
                    EquipItemAdapter adapter = lineup_pos.Equips[i];
                    if (adapter == null)
                    {
                        continue;
                    }
                    if (only_weapon && adapter.Record.type != 0)
                    {
                        continue;
                    }
                    equip_list.Add(adapter);
                }
            }
            return equip_list;
        }
        // 判断单个英雄阵位上是否有未精炼的情况
        bool has_unsolid_equip(LineUpPos lineup_pos)
        {
            // True as soon as one valid slot has solid_level 0; empty or invalid slots are
            // ignored.
            for (int i = 0, count = lineup_pos.Equips.Count; i < count; i++)
            {
                EquipItemAdapter adapter = lineup_pos.Equips[i];
                if (adapter != null && adapter.Valid && adapter.Info.solid_level == 0)
                {
                    return true;
                }
            }
            return false;
        }

        // 三件套装备等级
        List<int> suit_equip_level_list(EquipItemAdapter equip_adapter)
        {
            List<int> level_list = new List<int>();
            level_list.Sort();
            return level_list;
        }

        // 判断是不是只有英雄自己的三件套
        bool only_hero_suit(LineUpPos pos, EquipItemAdapter adapter)
        {
            return false;
        }

        // 判断装备是不是只有三件套（精炼等级的三件套）
        bool only_suit_equip_all(LineUpPos pos, List<EquipItemAdapter> new_adapter_list)
        {
            return false;
        }

        // 英雄精炼系统是否开启
        bool achieve_open_solid_level()
        {
            // Reads the function config record with key 0 and compares its open_level with the
            // player's level. For example, open_level 30 with level 29 gives false and level 30
            // gives true. A missing record gives false.
            FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord(0);
            if (record == null)
            {
                return false;
            }
            int openlevel = record.open_level;
            if (UserManager.Instance.DynamicInfo.level < openlevel)
            {
                return false;
            }
            return true;
        }

        // 一键装备比较
        int OneKeyEquipCompare(EquipItemAdapter src_equip, EquipItemAdapter dest_equip, LineUpPos lineup_pos, int equip_index, bool has_exclusive_weapon_add, int exclusive_weapon_id)
        {
            // Returns 1 when dest_equip should replace src_equip, -1 when src_equip is better, and
            // 0 when neither. A null src loses to any dest. In the weapon slot, while the hero's
            // exclusive weapon is free, any other weapon returns 0 and so never replaces the
            // current one.
            if (src_equip == dest_equip)
            {
                return 0;
            }
            // 大于当前装备
            if (src_equip == null)
            {
                return 1;
            }
            if (equip_index == 0 && has_exclusive_weapon_add && dest_equip.Info.equip_item_id != exclusive_weapon_id)
            {
                return 0;
            }
            // Fate items rank first: an item listed in the hero's fate_equip_id beats one that is
            // not, before quality is even compared.
            List<int> fate_equip_id = lineup_pos.Hero.heroRecord.fate_equip_id;
            if (!fate_equip_id.Contains(src_equip.Record.id) && fate_equip_id.Contains(dest_equip.Record.id))
            {
                return 1;
            }
            if (fate_equip_id.Contains(src_equip.Record.id) && !fate_equip_id.Contains(dest_equip.Record.id))
            {
                return -1;
            }
            // 品质优先
            if (src_equip.Record.quality < dest_equip.Record.quality)
            {
                return 1;
            }
            if (src_equip.Record.quality > dest_equip.Record.quality)
            {
                return -1;
            }
            // 品质等级优先
            if (src_equip.Record.quality_level < dest_equip.Record.quality_level)
            {
                return 1;
            }
            if (src_equip.Record.quality_level > dest_equip.Record.quality_level)
            {
                return -1;
            }
            // 三件套优先级高
            int src_level_count = lineup_pos.CalcSuitCount(src_equip.Record.suit_id, equip_index);
            // After fate come quality, then quality_level, then each item's CalcSuitCount value
            // for its suit_id at this slot. For example, two items both at quality 4 and
            // quality_level 2, with counts 1 for src and 2 for dest, give 1.
            int dest_level_count =lineup_pos.CalcSuitCount(dest_equip.Record.suit_id, equip_index);
            if (src_level_count < dest_level_count)
            {
                return 1;
            }
            if (src_level_count > dest_level_count)
            {
                return -1;
            }
            // 精炼优先
            if (src_equip.Info.refine_level < dest_equip.Info.refine_level)
            {
                // refine_level and then solid_level come last. Items equal on every key return 0,
                // so the current choice stays.
                return 1;
            }
            if (src_equip.Info.refine_level > dest_equip.Info.refine_level)
            {
                return -1;
            }
            // 月石优先
            if (src_equip.Info.solid_level < dest_equip.Info.solid_level)
            {
                return 1;
            }
            if (src_equip.Info.solid_level > dest_equip.Info.solid_level)
            {
                return -1;
            }
            return 0;
        }
    }
}
