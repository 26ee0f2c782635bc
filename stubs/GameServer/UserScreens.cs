// Stand-in for the game server's answer to the portrait's image (part of the game server stand-in, GameServer.cs):
//   MSG_CS_HeroChangeShowHero -> MSG_SC_UserInfo with the hero the portrait shows (show_hero_index), kept as the player
//                      chose it when it holds that hero (its main hero or one it summoned), then MSG_SC_HeroChangeShowHero
using ProtoBuf;
using proto;

public static partial class GameServer
{
    public sealed partial class Player
    {
        // The hero the portrait shows once the player chose one; until then its main hero.
        public int show_hero;

        public int ShownHero { get { return show_hero != 0 ? show_hero : main_hero; } }
    }

    /// <summary>The message answered here: the portrait's hero changed.</summary>
    static bool IsUserScreens(IExtensible message)
    {
        return message is MSG_CS_HeroChangeShowHero;
    }

    sealed partial class Session
    {
        /// <summary>The portrait's hero changed to one the player holds.</summary>
        void AnswerUserScreens(IExtensible message, ushort seq)
        {
            int hero = ((MSG_CS_HeroChangeShowHero)message).hero_index;
            Player player = PlayerOf(account_);
            lock (player)
            {
                if (hero == player.main_hero || RecruitsOf(account_, player).heroes.Exists(h => h.id == hero))
                {
                    player.show_hero = hero;
                    Send(new MSG_SC_UserInfo { show_hero_index = player.ShownHero }, 0);
                }
                Send(new MSG_SC_HeroChangeShowHero(), seq);
            }
        }
    }
}
