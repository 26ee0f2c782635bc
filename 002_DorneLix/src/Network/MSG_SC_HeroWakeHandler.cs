/*
 * Relays a hero wake message as the HeroWakeLevelUp event with the hero index, but only while the
 * scene state is kMain. In any other scene the message is dropped, and success is still returned.
 */
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_HeroWake))]
	public sealed class MSG_SC_HeroWakeHandler
	{
		public static int Execute(MSG_SC_HeroWake message)
		{
            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                GameEvent.Fire(GameEvent.HeroWakeLevelUp, message.index);
            }

            return Errors.RE_SUCC;
		}
	}
		
	
}
