/*
 * A leaderboard row bound to a RankInfo: BindData stores the data, and UpdateInfo writes the rank,
 * level, name, damage and guild name into the labels. Setting Rank shows the medal object for
 * ranks 1 to 3 and the numeric label otherwise, and switches the background sprite between two
 * colors.
 */
using UnityEngine;
using proto;
using DorneLix.Interact;
namespace DorneLix.UI
{
	public class WBRankItem : ContainerElementTypeBase
	{
		public GameObject objFirst;
		public GameObject objSecond;
		public GameObject objThird;
		public UILabel lbOtherRank;
		public UISprite spBg;
		public UILabel lbLevel;
		public UILabel lbName;
		public UILabel lbGuildName;
		public UILabel lbDamage;
		
		Color topColor = new Color(0.26666668f, 0.26666668f, 0.49019608f, 1);
		Color otherColor = new Color(0.19215687f, 0.19215687f, 0.3529412f, 1);
		
		public RankInfo Data
		{
			get
			{
				return this.GridData as RankInfo;
			}
		}
		
		
		public int Rank
		{
			set
			{
				objFirst.SetActive(value == 1);
				objSecond.SetActive(value == 2);
				objThird.SetActive(value == 3);
				lbOtherRank.gameObject.SetActive(value > 3);
				lbOtherRank.text = value.ToString();
				spBg.color = value > 3 ? otherColor : topColor;
			}
		}
		
		
		
		public override UIWidget ElementBG
		{
			get
			{
				return spBg;
			}
		}
		
		public override bool BindData (object data)
		{
			GridData = data;
			
			UpdateInfo();
			return true;
		}
		
		void UpdateInfo()
		{
			this.Rank = Data.rank;
			lbLevel.text = string.Format("Lv.{0}", Data.level);
			lbName.text = Data.name;
			// The score is converted to float and passed through Mathf.Abs before the ulong cast,
			// so a negative score is shown as its magnitude.
			lbDamage.text = InteractUtility.FormatDamage((ulong)Mathf.Abs((float)Data.score)).ToString();
			// A null or empty guild name shows Text.team_no_password instead.
			lbGuildName.text = string.IsNullOrEmpty(Data.guild_name) ? DorneLix.Locale.Text.team_no_password : Data.guild_name;
		}
	}
}
