namespace table
{
    /// <summary>
    /// Equip slot types under the names the equip screens read, as EquipItemType. The holy
    /// equipment is the mantle slot.
    /// </summary>
    public enum EquipType
    {
        ET_WEAPON = EquipItemType.EQUIPITEMTYPE_WEAPON,
        Holy = EquipItemType.EQUIPITEMTYPE_MANTLE,
        EQUIP_TYPE_HOLY = EquipItemType.EQUIPITEMTYPE_MANTLE,
    }

    /// <summary>
    /// New-function ids, as FunctionID.
    /// </summary>
    public enum NewType
    {
        NT_DRAWCALL = FunctionID.FUNC_DRAW_HERO,
    }

    /// <summary>
    /// Function config ids, as FunctionID; the team is the lineup.
    /// </summary>
    public enum FunctionSId
    {
        FUNC_TEAM = FunctionID.FUNC_LINEUP_BUTTON,
    }

    /// <summary>
    /// Red packet ids, as RedPacketID; the colosseum's weekly packet is the pit champion's.
    /// </summary>
    public enum RedPacketIDType
    {
        WeekRedPacketProtect = RedPacketID.RED_PACKET_ID_PIT_CHAMPION_ONLINE,
    }

    /// <summary>
    /// Indexes into GuildTitleRecord.auth, as GuildAuthType.
    /// </summary>
    public enum GuildPermission
    {
        GuildPermissionType_BroadCastMsg = GuildAuthType.GUILD_AUTH_BROADCAST_MSG,
    }

    /// <summary>
    /// HolySlotRecord.stype: a basic attribute, a passive skill upgrade, an element attribute.
    /// </summary>
    public enum EquipHolySlotType
    {
        EQUIP_HOLY_TYPE_ATTR = 0,
        EQUIP_HOLY_TYPE_UPGRADE_BATTLE_SKILL = 1,
        EQUIP_HOLY_TYPE_GROW_SC = 2,
    }

    /// <summary>
    /// Keys of the global table.
    /// </summary>
    public static class GlobalMeta
    {
        public const string lineup_skill_active = "G_LINEUP_SKILL_ACTIVE";
    }

    /// <summary>
    /// Holy equipment settings read from the global table.
    /// </summary>
    public static class HolyConfig
    {
        /// <summary>
        /// The lowest score of holy level 4: G_HOLY_SCORE_LEVEL rows are [min, max, level]. -1 when
        /// no row gives level 4.
        /// </summary>
        public static int holy_temper_4
        {
            get
            {
                var glo = DorneLix.TableManager.Instance.global_.GetRecord("G_HOLY_SCORE_LEVEL");
                if (glo != null)
                {
                    for (int i = 0; i < glo.rst_int.Count; ++i)
                    {
                        if (glo.rst_int[i].value.Count > 2 && glo.rst_int[i].value[2] == 4)
                            return glo.rst_int[i].value[0];
                    }
                }
                return -1;
            }
        }
    }
}
