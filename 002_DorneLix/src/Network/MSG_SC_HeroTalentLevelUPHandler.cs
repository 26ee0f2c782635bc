/*
 * Turns the server's hero talent level-up message into a HeroTalentLevelUp game event carrying the
 * hero index, then returns success.
 */
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_HeroTalentLevelUP))]
	public sealed class MSG_SC_HeroTalentLevelUPHandler
	{
		public static int Execute(MSG_SC_HeroTalentLevelUP message)
		{
			GameEvent.Fire(GameEvent.HeroTalentLevelUp, message.hero_index);
		    
		    return Errors.RE_SUCC;
		}
	}
		
	
}
