/*
 * Plain data object passed into each hero selection slot: the hero to show, the special condition
 * id to check it against, and a flag that resets the slot's checkbox.
 */
using DorneLix.Locale;
using proto;
using DorneLix.Network;
using static DorneLix.Serializer;
using DorneLix.Table;
using table;
using Table = table;
using UnityEngine;

namespace DorneLix.UI
{   
    public class GuidSelectSendHeroItemData
    {
        public bool freshToggle;
        public UserHero userHero;
        public int conditionId;
    }
}
