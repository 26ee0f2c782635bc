/*
 * Holds Inspector-assigned label and sprite references for one guild mission extra condition
 * display, with no behaviour of its own.
 */
using UnityEngine;
using proto;
using DorneLix.Table;
using DorneLix.Network;
using DorneLix.Locale;
using table;
using Table = table;

public class GuildMissionExtraCondition : MonoBehaviour {

    public UILabel lb_occuption_or_race;
    public UISprite sp_occuption;
    public UISprite sp_race;
    public UILabel lb_combat_power;
    public UILabel[] lb_content;
}
