/*
 * Serializable holders grouping labels, and for skills an icon, for an attribute row and a skill
 * row.
 */
using System;
using FastBuf;
using DorneLix.Locale;
using DorneLix.Table;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
	[Serializable]
	public class Attribute
	{
		public UILabel name;
		public UILabel num;
	}

	[Serializable]
	public class Skills
	{
		public TexturePoint icon;
		public UILabel name;
		public UILabel level;
	}
}
