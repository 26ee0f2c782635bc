/*
 * Panel that holds a set of selectable hero slots, their grid and a hero count label; its event
 * setup registers nothing.
 */
using DorneLix.Locale;
using proto;
using DorneLix.Network;
using static DorneLix.Serializer;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    sealed class GuildMissionHerosPanel : Panel
    {
        public GuildSelectSendHeroItem[] heros;
        public UIGrid hero_grid;
        public UILabel lb_hero_num;

        public GuildMissionHerosPanel()
        {
        }

        protected override void OnEventSetup()
        {
        }
    }
}
