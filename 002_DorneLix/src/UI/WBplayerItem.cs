/*
 * An abstract scroll-list element that holds the icon, labels and background widget for a player
 * row.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
namespace DorneLix.UI
{
	public abstract class WBplayerItem : ContainerElementTypeBase{
		public Transform icon;
		public UILabel lbLevel;
		public UILabel lbPlayerName;
		public UILabel lbGuildName;
		public UIWidget widget;	
	}
}
