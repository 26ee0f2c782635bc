/*
 * Fills one activity list slot from an ActivityAdapter. BindData stores the data and hides the
 * slot, then shows and refreshes it only when the activity info is marked for display. Refresh
 * picks one of two background styles from use_bg_2 and derives a colour index from the record's bg
 * sprite name. It reuses that index for the background, the name outline and the time label
 * colours, and fills the name, award, times and time texts. A locked activity shows an
 * open-condition text chosen by whether the level gate, then the section gate, is still closed.
 * The ActivityClick and RankAwardClick setters replace any previous onClick rather than adding to
 * it.
 */
using System;
using UnityEngine;
using table;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class SlotActivityPve : SlotTypeBase
	{
		/// <summary>
		/// Cast of the bound grid data; null when GridData holds some other type.
		/// </summary>
		public ActivityAdapter Data { get { return GridData as ActivityAdapter; } }

		public UILabel script_activity_name;
		public UILabel script_times_desc;
		public UILabel script_time_desc;
		public UILabel script_award_desc;
		public UILabel script_open_desc;
		public UISprite script_bg;
		public TexturePoint script_people;
		public GameObject script_rank_award;
		public UILabel script_need_energy;
		public UISprite script_bg_2;
		public UISprite script_bg_light_2;
		public UISprite script_red;
		
		/// <summary>
		/// Read by Refresh: when false, the time label is hidden and its text and colours are not
		/// set.
		/// </summary>
		[HideInInspector]
		public bool showTimeDetail = true;

		/// <summary>
		/// Chooses the tinted script_bg_2 and script_bg_light_2 pair over the plain script_bg
		/// sprite; it must be set before BindData, because Refresh reads it during the bind.
		/// </summary>
		[HideInInspector]
		public bool use_bg_2;
		
		public UIEventListener.VoidDelegate ActivityClick { set { UIEventListener.Get(gameObject).onClick = value; } }
		public UIEventListener.VoidDelegate RankAwardClick 
		{ 
			set 
			{ 
				if (script_rank_award != null) 
				{
					UIEventListener.Get(script_rank_award.gameObject).onClick = value; 
				}
			} 
		}

		public override bool Valid { get { return GridData != null; } }

		/// <summary>
		/// A negative maxtimes leaves the times label empty in Refresh.
		/// </summary>
		public int maxTimes 
		{
			get 
			{
				return Data.Info.maxtimes;
			}
		}


		/// <summary>
		/// Returns false only when grid_data is null. An activity whose display flag is false still
		/// returns true, but it stays inactive and is not refreshed.
		/// </summary>
		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			// Hidden first so that a failed bind leaves no stale content visible.
			gameObject.SetActive(false);
			
			if (!Valid) 
			{
				return false;
			}

			
			gameObject.SetActive(Data.Info.display);

			if (Data.Info.display) 
			{	
				Refresh();
			}

			return true;
		}
		
		private void Refresh()
		{
			if (script_bg_2 != null)
			{
				script_bg_2.gameObject.SetActive(use_bg_2);
			}

			if (script_bg_light_2 != null)
			{
				script_bg_light_2.gameObject.SetActive(use_bg_2);
			}


			if (script_bg != null)
			{
				script_bg.enabled = !use_bg_2;
			}


			// A bg name containing "lv" gives index 2, which is then used for all the colour
			// tables below; a name matching none of the fragments falls back to 0.
			int color_index = DetailColorIndex(Data.Record.bg);

			if (use_bg_2)
			{
				if (script_bg_2 != null)
				{
					script_bg_2.color = ColorExt.FromHex(ColorConst.pveBgColor[color_index]);
				}

				if (script_bg_light_2 != null)
				{
					script_bg_light_2.color = ColorExt.FromHex(ColorConst.pveBgLightColor[color_index]);
				}
			}
			else if (script_bg != null)
			{
				script_bg.spriteName = Data.Record.bg;
			}


			// Activity id 18 places the NPC texture at x 90 instead of 121.9.
			script_people.transform.localPosition = new Vector3(Data.Info.id == 18 ? 90f : 121.9f, 0f, 0f);
			script_people.SetIcon(Data.Record.npc);
			script_activity_name.text = StringTable.getValue(Data.Record.name);
			script_award_desc.text = StringTable.getValue(Data.Record.award_desc);
			// With times 2 and maxtimes 5 the label reads "(2/5)".
			if (maxTimes < 0)
			{
				script_times_desc.text = string.Empty;
			}
			else
			{
				script_times_desc.text = string.Format("({0}/{1})", Data.Info.times, Data.Info.maxtimes);
			}

			script_time_desc.gameObject.SetActive(showTimeDetail);
			
			if (showTimeDetail)
			{
				script_time_desc.text = StringTable.getValue(Data.Record.time_desc);
			}


			if (script_need_energy != null)
			{
				script_need_energy.text = string.Empty;
			}
						
			script_activity_name.effectStyle = UILabel.Effect.Outline8;
			script_activity_name.effectColor = ColorExt.FromHex(ColorConst.exploreSectionDetailNameEffectColor[color_index]);

			if (showTimeDetail)
			{
				script_time_desc.color = ColorExt.FromHex(ColorConst.exploreSectionDetailColor[color_index]);
				script_time_desc.effectColor = ColorExt.FromHex(ColorConst.exploreSectionDetailEffectColor[color_index]);
			}

			script_times_desc.color = ColorExt.FromHex("ffffff");
						
			if (script_red != null)
			{
				script_red.gameObject.SetActive(Data.IsRedPointOn());
			}

			// An open activity hides the lock text and shows the rank award only when the record's
			// rank_id is 0 or more.
			if (Data.Info.open)
			{
				script_open_desc.gameObject.SetActive(false);
				if (script_rank_award != null)
				{
					script_rank_award.gameObject.SetActive(Data.Record.rank_id >= 0);
				}
			}
			else
			{
				if (script_rank_award != null)
				{
					script_rank_award.gameObject.SetActive(false);
				}

				script_open_desc.gameObject.SetActive(true);

				// The level gate is checked before the section gate, so only the first unmet
				// condition is described.
				if (!Data.LevelOpened)
				{
					script_open_desc.text = string.Format(StringTable.getValue("D_EXPLORE_OPEN_LEVEL"), Data.Record.open_min_level);
				}
				else if (!Data.SectionOpened)
				{
					ExploreSectionRecord section = TableManager.Instance.explore_section_.GetRecord(Data.Record.open_section);
					if (section != null)
					{
						// open_section is shown one-based, so open_section 2 displays as 3; a
						// missing section record falls back to the text without a section name.
						script_open_desc.text = string.Format(StringTable.getValue("D_PVE_OPEN_DESC_1"), Data.Record.open_section + 1, StringTable.getValue(section.name));
					}
					else
					{
						script_open_desc.text = string.Format(StringTable.getValue("D_PVE_OPEN_DESC_2"), Data.Record.open_section + 1);
					}
				}
				else
				{
					script_open_desc.text = StringTable.getValue("D_PVE_OPEN_DESC_3");
				}
			}
		}

		/// <summary>
		/// Tests the fragments in a fixed order and returns the first match, so a name containing
		/// several fragments gets the earliest one's index. The result, 0 to 4, indexes every
		/// ColorConst colour array used in Refresh.
		/// </summary>
		private int DetailColorIndex(string bgName)
		{
			if (bgName.Contains("zi"))
			{
				return 0;
			}

			if (bgName.Contains("cheng"))
			{
				return 1;
			}

			if (bgName.Contains("lv"))
			{
				return 2;
			}

			if (bgName.Contains("huang"))
			{
				return 3;
			}

			if (bgName.Contains("lan"))
			{
				return 4;
			}


			return 0;
		}
	}
}
