/*
 * Assigns controllers to a battle player's heroes and so decides which of them this client drives.
 * New picks the PVE or PVP variant from the battle type. Both Init methods first strip every
 * hero's controller and give the active hero a player or AI controller. The other heroes get AI
 * controllers only if the active hero got one. Finally, exactly the heroes that ended up with a
 * controller become master objects, and the rest are reset.
 */
namespace DorneLix.Adam
{
    using proto;
    using UnityEngine;


    public static class ControllerInitializer 
    {
        public static IControllerInitializer New()
        {
            if (battlefield.battleType == BattleType.PVE)
                return new Pve();
            else
                return new Pvp();
        }

        static BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }
        static StageType stageType { get { return BattleSceneManager.Instance.battleConfig.stageType; } }

        private class Pve : IControllerInitializer
        {
            public Pve()
            {
    
            }

            public void Init(BattlePlayer player)
            {
                Character hero = player.hero;
                System.Collections.Generic.List<Character> heros = player.heros;

                for (int i = 0; i < heros.Count; ++i)
                {
                    heros[i].syncObject.isMasterObject = false;
                    heros[i].controller.controller = null;
                }
                // A controller is given when the player is local, or connected with
                // LockedStepTester active. A disconnected player gets AI only on the host or with
                // LockedStepTester active. A connected remote player gets none, so its heroes stay
                // non-master.
                if (player.localPlayer || (player.connected && LockedStepTester.active))
                {           
                    // On the assist training stage even the local hero is driven by AI.
                    if (stageType == StageType.PVE_ASST_TRAIN)
                        hero.controller.controller = new AIController(SAIType.MASK_EXT_ASST_TRAIN | SAIType.NORMAL);
                    else
                        hero.controller.controller = new PlayerController(player.guid);
                }
                else if (!player.connected)
                {
                    if (battlefield.isHost || LockedStepTester.active)
                        hero.controller.controller = new AIController(SAIType.NORMAL);
                }

                // Without an active hero controller, no other hero gets one either.
                if (hero.controller.controller != null)
                {
                    for (int i = 0; i < heros.Count; ++i)
                    {
                        if (heros[i] != hero)
                        {
                            if (stageType == StageType.PVE_ASST_TRAIN)
                                heros[i].controller.controller = new AIController(SAIType.MASK_EXT_ASST_TRAIN | SAIType.NORMAL);
                            else
                                heros[i].controller.controller = new AIController(SAIType.MASK_SUB);
                        }
                    }
                }

                // Master status follows controller ownership exactly, so this loop has to come
                // after every assignment.
                for (int i = 0; i < heros.Count; ++i)
                {
                    heros[i].syncObject.isMasterObject = heros[i].controller.controller != null;
                    // reset to idle for non-masterobjects
                    if (!heros[i].syncObject.isMasterObject)
                        heros[i].motion.Reset();
                }
            }
        }

        private class Pvp : IControllerInitializer
        {
            public Pvp()
            {
               
            }

            public void Init(BattlePlayer player)
            {
                Character hero = player.hero;
                System.Collections.Generic.List<Character> heros = player.heros;

                for (int i = 0; i < heros.Count; ++i)
                {
                    heros[i].syncObject.isMasterObject = false;
                    heros[i].controller.controller = null;
                }
                // Same ownership rule as the PVE variant.
                if (player.localPlayer || (player.connected && LockedStepTester.active))
                {
                    // In arena and multiplayer PVP the local hero gets a PlayerController; other
                    // PVP stages run it with SAIType.MASK_EXT AI.
                    if (stageType == StageType.MULTIPLAYER_ARENA || stageType == StageType.MULTIPLAYER_PVP)
                        hero.controller.controller = new PlayerController(player.guid, 4);
                    else
                        hero.controller.controller = new AIController(SAIType.MASK_EXT);
                }
                else if (!player.connected)
                {
                    if (battlefield.isHost || LockedStepTester.active)
                    {
                        // On those same two stages a disconnected player's hero gets an AI
                        // controller instead; elsewhere, SAIType.MASK_EXT AI.
                        if (stageType == StageType.MULTIPLAYER_ARENA || stageType == StageType.MULTIPLAYER_PVP)
                            hero.controller.controller = new AIController(4);
                        else
                            hero.controller.controller = new AIController(SAIType.MASK_EXT);
                    }
                }

                if (hero.controller.controller != null)
                {
                    for (int i = 0; i < heros.Count; ++i)
                    {
                        // Unlike PVE, the other heroes get SAIType.MASK_SUB AI on every stage.
                        if (heros[i] != hero)
                            heros[i].controller.controller = new AIController(SAIType.MASK_SUB);
                    }
                }

                for (int i = 0; i < heros.Count; ++i)
                {
                    heros[i].syncObject.isMasterObject = heros[i].controller.controller != null;
                    // reset to idle for non-masterobjects
                    if (!heros[i].syncObject.isMasterObject)
                        heros[i].motion.Reset();
                }
            }
        }
    }
}
