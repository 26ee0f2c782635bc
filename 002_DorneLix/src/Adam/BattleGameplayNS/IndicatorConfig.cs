/*
 * A gameplay setting for hero status indicators. Initialize copies the two disable flags into
 * FollowTargetConfig and waits for the first HeroReady event. When disableCallHero is set, that
 * handler hides the status bars of heroes that are not a player's current hero. It also recolours
 * the local player's hero bar when a colour is chosen, then unsubscribes so it runs once. Destroy
 * unsubscribes and resets FollowTargetConfig.
 */
using DorneLix.Util;
using System.Collections.Generic;
using System.Collections;
using System;

namespace DorneLix.Adam.BattleGameplayNS
{
    public class IndicatorConfig : IBattleGameplay
    {
        public bool disableOtherPlayer;
        public bool disableCallHero;
        /// <summary>
        /// None leaves the local hero's bar colour unchanged.
        /// </summary>
        public DorneLix.UI.StatusBarPanel.BarColor colorType = DorneLix.UI.StatusBarPanel.BarColor.None;

        public IndicatorConfig()
        {
        }

        public void Destroy()
        {
            GameEvent.Unsubscribe(GameEvent.HeroReady, OnHeroReady);
            FollowTargetConfig.Reset();
        }

        public IEnumerator Initialize()
        {
            GameEvent.Subscribe(GameEvent.HeroReady, OnHeroReady);
            FollowTargetConfig.DisableCallHero = disableCallHero;
            FollowTargetConfig.DisableOtherPlayer = disableOtherPlayer;
            yield return null;
        }

        /// <summary>
        /// disableCallHero is stored under disable_assist in the data, and the colour as its
        /// integer value.
        /// </summary>
        public ProtoBuf.IExtensible Serialize()
        {
            return new bs.IndicatorConfig()
            {
                disable_assist = disableCallHero,
                disable_other_player = disableOtherPlayer,
                status_color_type = (int)colorType
            };
        }

        void Deserialize(bs.IndicatorConfig data)
        {
            disableCallHero = data.disable_assist;
            disableOtherPlayer = data.disable_other_player;
            colorType = (DorneLix.UI.StatusBarPanel.BarColor)data.status_color_type;
        }

        void OnHeroReady(int e, params object[] p)
        {
            if (disableCallHero)
            {
                BattleGameplay.players.ForEach((player) =>
                {
                    for (int i = 0; i < player.heros.Count; ++i)
                    {
                        Character hero = player.heros[i];

                        // Only each player's current hero keeps its bar; every other hero in the
                        // roster has it hidden.
                        if (hero != player.hero)
                        {
                            hero.indicator.HideStatusBar();
                        }
                    }
                });
            }

            if (colorType != DorneLix.UI.StatusBarPanel.BarColor.None)
            {
                BattleGameplay.localPlayer.hero.indicator.barColor = colorType;
            }

            // Unsubscribing here means heroes that become ready later are not adjusted.
            GameEvent.Unsubscribe(GameEvent.HeroReady, OnHeroReady);
        }

        public void Update()
        {
        }
    }
}
