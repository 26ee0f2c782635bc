/*
 * Holds two portrait slots for a versus display. Setup fills one slot from a battle player: it
 * takes the hero icon from the record for the portrait id, picks the frame ring from that id and
 * star, and sets the VIP level and the name.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class ShowVSPlayers : MonoBehaviour
	{
		[System.Serializable]
		public class Portrait
		{
			public UISprite		frame;
			public TexturePoint	icon;
			public Vip			vip;
			public UILabel		name;
		}

		public Portrait[]		portraits = new Portrait[2];
		
		void OnEnable ()
		{
		}

		void Setup(Portrait portrait, Adam.BattlePlayer battlePlayer)
		{
            table.HeroRecord	record = TableManager.Instance.hero_.GetRecord(battlePlayer.portrait.id);
            portrait.icon.SetIcon(record.icon, true);
			portrait.icon.DeltaDepth		=	10;
            portrait.frame.spriteName       =   UICommon.GetAwardRing((int)table.AwardType.AWARD_TYPE_HERO, battlePlayer.portrait.id, battlePlayer.portrait.star);
            portrait.vip.level              =   battlePlayer.vip;
            portrait.name.text              =   battlePlayer.playerName;
        }
	}
}
