/*
 * Shows the local guild's level, coin, contribution score and flourish progress within the current
 * level.
 */
using UnityEngine;
using DorneLix.Table;
using table;
using proto;
using DorneLix.Adam;


namespace DorneLix.UI
{
    public class MyGuildInformation
        : MonoBehaviour
    {
        public UILabel coin_num;
        public UILabel contribution_num;

        public UISlider union_slider;
        public UILabel guild_level;

        public void ShowData()
        {
            int guildFlourish = GuildManager.Instance.GuildFlourish;
            int maxflourish = TableManager.Instance.guild_level_.GetRecord(GuildManager.Instance.GuildLevel()).max_flourish;
            // Above level 1 the previous level's max_flourish is subtracted from both values.
            // Example: level 2, previous max 1000, this max 3000 and flourish 1800 give 800 / 2000
            // = 0.4.
            if (GuildManager.Instance.GuildLevel() > 1)
            {
                int reduceNum = TableManager.Instance.guild_level_.GetRecord(GuildManager.Instance.GuildLevel() - 1).max_flourish;
                guildFlourish = GuildManager.Instance.GuildFlourish - reduceNum;
                maxflourish = maxflourish-reduceNum;
            }
            union_slider.value = (guildFlourish * 1.0f / maxflourish);
            guild_level.text = GuildManager.Instance.GuildLevel().ToString();
            coin_num.text = GuildManager.Instance.GuildCoin.ToString();
            contribution_num.text = GuildManager.Instance.ContributeScroe.ToString();
        }
    }
}
