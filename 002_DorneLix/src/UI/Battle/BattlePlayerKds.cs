/*
 * Fills one board row for a player: the head icon from the first hero config, the player's name, a
 * frame and light colours chosen by talent quality, and the Kds counters that the board refreshes
 * while shown.
 */
using DorneLix.Adam;
using DorneLix.Adam.SceneWidgets;
using DorneLix.UI.Battle;
using UnityEngine;

namespace DorneLix.UI.Battle
{
	public class BattlePlayerKds : MonoBehaviour
	{
		public UITexture headIcon;
		public UILabel nameLabel;
		public UISprite frame;
		public UISprite frameLight;
		public UISprite fillLight;
		
		public BattleKdsBoard.Kds kds;

		public void Init(ConflictZone2.Player player)
		{
			BattlePlayer.CacheConfig config = player.battlePlayer.heroConfigs[0];
			
			headIcon.mainTexture = BattleHeadIconCache.Get(config.heroRecord.icon);
			
			nameLabel.text = player.battlePlayer.playerName;
			
			// Without hero data, quality stays 0, so the first entry of each colour table is used.
			int qualityType = 0;
			int starGrade = 0;
			if (null != config.heroData)
			{
				config.heroData.GetTalentQuality(out qualityType, out starGrade);
			}
			frame.spriteName = Atlas.Sprite.quality_to_color_string[qualityType];
			fillLight.color = ColorConst.new_light_color[qualityType];
			frameLight.color = ColorConst.new_kuang_color[qualityType];
			kds.Init(player);
		}
	}
}
