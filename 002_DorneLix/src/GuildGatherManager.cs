/*
 * Keeps the client copy of the guild rally state. parse replaces the stored server message and
 * rebuilds two lists of names and heroes that follow member order, then refreshes GuildMainPanel
 * if it is visible. Time, count and rally status are read straight from the last message, and the
 * two Send methods issue the matching client requests.
 */
using DorneLix;
using DorneLix.Network;
using DorneLix.UI;
using proto;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix
{
public class GuildGatherManager
{ 

   public GuildGatherManager()
    {
    }
    private static GuildGatherManager s_instace = new GuildGatherManager();
    public static GuildGatherManager Instance
    {
        get { return s_instace; }
    }

    public bool isBut;
    private List<string> hero_name = new List<string>();
    private List<BasicUserShowHeroInfo> show_hero = new List<BasicUserShowHeroInfo>();
    private List<MSG_SC_GuildMassInfo.MassMemberInfo> mass_member_list = new List<MSG_SC_GuildMassInfo.MassMemberInfo>();
    private MSG_SC_GuildMassInfo mass_info = new MSG_SC_GuildMassInfo();
    public bool IsBut { get { return isBut; } }
    public bool IsMass
    {
        get { return mass_info.is_mass; }
    }
    public int MassNum
    {
        get { return mass_info.mass_num; }
    }

    public int EndTime
    {
        get { return mass_info.end_time; }
    }
        
    public List<MSG_SC_GuildMassInfo.MassMemberInfo> MassMemberList
    {
        get { return mass_member_list; }
    }

    public List<string> HeroName
    {
        get { return hero_name; }
    }
    public List<BasicUserShowHeroInfo> ShowHero
    {
        get { return show_hero; }
    }
    public void parse(MSG_SC_GuildMassInfo message)
    {
        // This keeps the message object itself. MassMemberList therefore returns the message's own
        // list, and the name and hero lists line up with it by index.
        mass_info = message;
        hero_name.Clear();
        show_hero.Clear();
        mass_member_list = mass_info.mass_member_list;
        for (int i = 0; i < mass_member_list.Count; i++)
        {
            hero_name.Add(mass_member_list[i].name);
            show_hero.Add(mass_member_list[i].show_hero);
        }
        // The main guild panel is refreshed only while it is visible.
        if (UIManager.Instance.IsPanelVisible<GuildMainPanel>())
        {
            UIManager.Instance.GetPanel<GuildMainPanel>(null).UpdatePanel();
        }
    }

    /// <summary>
    /// Writes the time left until EndTime into the label and returns it, or returns an empty string
    /// when the label is null or the time has expired. Ticks are first cut to whole seconds. The
    /// '.' that TimeSpan puts after a day count becomes a field separator, so 1 day 2 h 3 m 4.7 s
    /// gives "1:02:03:04".
    /// </summary>
    public string LastTime(UILabel lb_time_desc, bool is_main_panel = true)
    { 
        if (lb_time_desc == null)
            return string.Empty;
        TimeSpan retTime = GameClock.ToDateTime(GuildGatherManager.Instance.EndTime) - GameClock.now;
        lb_time_desc.text = string.Empty;
        if (retTime.Ticks > 0)
        {
            string[] sss = new TimeSpan(retTime.Ticks - retTime.Ticks % TimeSpan.TicksPerSecond).ToString().Replace('.', ':').Split(':');

            for (int i = 0; i < sss.Length; i++)
            {
                lb_time_desc.text += sss[i] + ":";
            }
            return lb_time_desc.text.Substring(0, lb_time_desc.text.Length - 1);//去掉最后的:
        }
        return string.Empty;
    }
    /// <summary>
    /// 进入集结界面，请求集结
    /// </summary>
    public void Send_MSG_CS_GuildMassInfo()
    {
        // This request carries no fields; the empty message itself asks for the rally info.
        MSG_CS_GuildMassInfo message = new MSG_CS_GuildMassInfo();
        NetworkManager.Instance.SendMessage(message, true);
    }
    /// <summary>
    /// 请求集结
    /// </summary>
    public void Send_MSG_CS_GuildMass()
    {
        MSG_CS_GuildMass message = new MSG_CS_GuildMass();
        NetworkManager.Instance.SendMessage(message, true);
    }
    
}
}
