/*
 * Keeps the positions of a lineup as LineUpPos objects and answers lookups over them by hero, by
 * equipment and for combat power. LineUpProxy holds the list and the lookups, which skip positions
 * without an active hero. UserLineUpProxy fills the list from a proto LineUpInfo message, gives
 * each position its index and then recalculates attributes. SetPosByEquip refreshes equipment in
 * the position list only and leaves attribute recalculation to the caller.
 */
using System;

using DorneLix;
using proto;
using table;

namespace DorneLix
{
public class LineUpProxy
{
    public LineUpProxy()
    {
    }

    public bool IsInited { get; protected set; }
    protected int main_hero_id_;
    public int mainHeroID { get { return main_hero_id_; } set { main_hero_id_ = value; } }

    public proto.LineUpInfo Info { get; protected set; }
    protected System.Collections.Generic.List<LineUpPos> pos_list_ = new System.Collections.Generic.List<LineUpPos>();

    /// <summary>
    /// Leaves main_hero_id_ at -1 and IsInited false; Info is kept.
    /// </summary>
    public virtual void CleanUp()
    {
        pos_list_.Clear();
        main_hero_id_ = -1;
        IsInited = false;
    }

	/// <summary>
	/// Matches the hero's grid index among valid positions only, so empty or inactive positions are
	/// never returned.
	/// </summary>
	public LineUpPos FindPosByHero(int hero_grid_index)
    {
		for(int i=0;i < pos_list_.Count;++i)
		{
			if(!pos_list_[i].IsValid())continue;
			if(pos_list_[i].Hero.RawInfo.grid_index == hero_grid_index)
			{
				return pos_list_[i];
			}
		}
		return null;
    }
    /// <summary>
    /// Matches RawInfo.id, whereas FindPosByHero uses the grid index.
    /// </summary>
    public UserHero FindHero(int hero_id)
    {
        for (int i = 0; i < pos_list_.Count; ++i)
        {
            var pos = pos_list_[i];
            if (!pos.IsValid()) continue;
            if (pos.Hero.RawInfo.id == hero_id)
            {
                return pos.Hero;
            }
        }
        return null;
    }
    public LineUpPos FindPosByEquip(int equip_grid_index)
    {
        int idx = FindPosIndexByEquip(equip_grid_index);
        if (idx < 0 || idx >= pos_list_.Count)
            return null;
        return pos_list_[idx];
    }
    /// <summary>
    /// Matches the equipment's inventory grid index, not its item id, and returns the first valid
    /// position holding it or -1.
    /// </summary>
    private int FindPosIndexByEquip(int equip_grid_index)
    {
        for (int i = 0; i < pos_list_.Count; ++i)
        {
            if (!pos_list_[i].IsValid()) continue;
            for (int j = 0; j < pos_list_[i].Equips.Count; j++)
            {
                EquipItemAdapter e = pos_list_[i].Equips[j];
                if (e != null && e.Valid && e.Info.grid_index == equip_grid_index)
                    return i;
            }
        }
        return -1;
    }
    
    public int GetCombatPower()
    {
        int combatPower = 0;
        for(int i = 0; i < pos_list_.Count; ++i)
        {
            if (!pos_list_[i].IsValid()) continue;
            combatPower += pos_list_[i].GetCombatPower();
        }
        return combatPower;
    }

    /// <summary>
    /// True when some active hero that has a hero table record sits in no valid position; the red
    /// point checks use this for empty slots.
    /// </summary>
    public bool HasNoneLineUpHero()
    {
        foreach (var i in HeroManager.Instance.AllUserHero)
        {
            if (!i.IsActive)
                continue;
            var created_hero = TableManager.Instance.hero_.GetRecord(i.RawInfo.id);
            if (created_hero == null)
            {
                continue;
            }
            if (FindPosByHero((int)i.RawInfo.grid_index) == null)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Recomputes each valid position through UpdateAttr. Invalid positions keep stale results but
    /// report zero.
    /// </summary>
    public void RecalcAll()
    {
        for (int i = 0; i < pos_list_.Count; i++)
        {
            LineUpPos pos = pos_list_[i];
            if (!pos.IsValid()) continue;
            pos.UpdateAttr();
        }
    }
};

public class UserLineUpProxy : LineUpProxy
{
    public UserLineUpProxy()
    {
    }

    public override void CleanUp()
    {
        base.CleanUp();
    }

    /// <summary>
    /// A null message returns false with the list already emptied, leaving Info and IsInited as
    /// they were. RecalcAll runs last because positions need their heroes and equipment set before
    /// their attributes can be computed.
    /// </summary>
    public bool InitLineUp(LineUpInfo message, int main_hero_id)
    {
        pos_list_.Clear();
        if(message==null)
        {
            return false;
        }
        for (int i = 0; i < message.heros.Count; ++i)
        {

            LineUpPos pos = NewPos(message.heros[i]);
            pos.lineup_pos_index = i;
            pos_list_.Add(pos);
        }
        Info = message;
        this.main_hero_id_ = main_hero_id;
        IsInited = true;
        RecalcAll();
        return true;
    }

    /// <summary>
    /// Equipment indices beyond the LineUpPos slot count are dropped, and a hero_index below -1
    /// leaves the position empty.
    /// </summary>
    private LineUpPos NewPos(LineUpPosInfo pos_info)
    {
        var pos = new LineUpPos();
        if (pos_info.hero_index >= -1)
        {
            pos.Hero = HeroManager.Instance.GetUserHero( (uint)pos_info.hero_index);

            for (int i = 0; i < pos_info.equip_index.Count; ++i)
            {
                if (i >= pos.Equips.Count) break;
                pos.Equips[i] = ItemManager.Instance.GetEquipItem((uint)pos_info.equip_index[i]);
            }
        }
        return pos;
    }

    // 只是在pos_list_中更新装备，并不更新Info
    public void SetPosByEquip(int equip_index)
    {
        // Finds the position by equipment grid index and replaces the matching slot with a fresh
        // adapter from ItemManager. Attributes are not recalculated here, so a later UpdateAttr or
        // RecalcAll is needed.
        var find_pos = FindPosByEquip(equip_index);

        if(find_pos==null || !find_pos.IsValid())
        {
            return;
        }

        for(int i=0;i<find_pos.Equips.Count;++i)
        {
            if(find_pos.Equips[i]==null)
            {
                continue;
            }
            if(find_pos.Equips[i].Info.grid_index==equip_index)
            {
                find_pos.Equips[i] = ItemManager.Instance.GetEquipItem((uint)equip_index);
                break;
            }
        }
        for (int i = 0; i < pos_list_.Count; ++i)
        {
            if (pos_list_[i].heroIndex == find_pos.heroIndex)
            {
                pos_list_[i] = find_pos;
                break;
            }
        }
    }

    /// <summary>
    /// Returns the live list, so changes callers make to it change this proxy.
    /// </summary>
    public System.Collections.Generic.List<LineUpPos> ListUpHeroList()
    {
        return pos_list_;
    }
    /// <summary>
    /// One entry per position, with null for each empty position.
    /// </summary>
    public System.Collections.Generic.List<UserHero> ListUpUserHero()
    {
        System.Collections.Generic.List<UserHero> heroList = new System.Collections.Generic.List<UserHero>();
        for (int i = 0; i < pos_list_.Count; ++i)
        {
            heroList.Add(pos_list_[i].Hero);
        }
        return heroList;
    }
    public LineUpPos GetLineUpPos(int index)
    {
        if (index >= 0 && index < pos_list_.Count)
        {
            return pos_list_[index];
        }
        return null;
    }

	/// <summary>
	/// Compares heroIndex, which is -1 for an empty position, so passing -1 finds the first empty
	/// one.
	/// </summary>
	public int GetLineUpPosIndex(int hero_index)
	{
		for (int i = 0; i < pos_list_.Count; ++i)
		{
			if (pos_list_[i].heroIndex == hero_index)
			{
				return i;
			}
		}
		return -1;
	}
};
}
