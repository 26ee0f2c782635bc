/*
 * Shows one row of a rank award preview: a rank or rank-range caption, a title marker for ranks 1,
 * 2, 3 or anything else, and up to four award icons with colored names. InstanciatePrefab must run
 * before BindData, because FreshData reads the award array it creates.
 */
using UnityEngine;
using DorneLix.UI;
using proto;
using System;
using System.Linq;
using DorneLix.Adam;
using table;
using DorneLix.TableMetaInfo;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;

namespace DorneLix.UI
{
public class RankAwardPreviewItem : SlotTypeBase
{
	public UIGrid tf_grid; 
	public UILabel[] lb_award_names;
	public GameObject[] obj_none;
	public GameObject[]obj_tiltes;
	public UILabel lb_except_;
	public UIWidget bg;
	
	
	
	public RankAwardRecord RankAwardRecord
	{
		get { return GridData as RankAwardRecord;}
	}
	
	private GridAward[] awards;
	
	public override UIWidget ElementBG
	{
		get{return bg;}
	}
	
	/// <summary>
	/// The row is hidden first and shown again only when the base Valid check passes.
	/// </summary>
	public override bool BindData (object data)
	{
		this.GridData = (data);
		this.gameObject.SetActive (false);
		if (this.Valid == true)
		{
			this.gameObject.SetActive (true);
			FreshData ();
			return true;
		}
		
		return false;
	}
	
	public void  InstanciatePrefab(GameObject gridAwardTemplate,float scale)
	{
		// Four slots, so lb_award_names and obj_none need at least four entries for FreshData.
		awards = new GridAward[4];
		for(int i=0;i<4;i++)
		{
			awards [i] = UICommon.InstantiatePrefabToHolder (gridAwardTemplate, tf_grid.transform, scale).GetComponent<GridAward> ();
			awards [i].SetDetailClick ();
		}
		tf_grid.Reposition ();
	}
	
	
	
	private void FreshData ()
	{
		SetTitle ();
		// Equal bounds use the single-rank text, e.g. 5 to 5; otherwise the range text, e.g. 4 and
		// 10.
		if (RankAwardRecord.max_rank == RankAwardRecord.min_rank)
		{
			lb_except_.text = string.Format (Text.rank_award_only, RankAwardRecord.min_rank);
		} else
		{
			lb_except_.text = string.Format (Text.rank_award_many, RankAwardRecord.min_rank, RankAwardRecord.max_rank);
		}
		
		for (int i=0; i<awards.Length;i++)
		{
			// With two awards, slots 0 and 1 show an icon and name, and slots 2 and 3 show their
			// obj_none marker.
			awards [i].gameObject.SetActive(i<RankAwardRecord.award.Count);
			lb_award_names[i].gameObject.SetActive(i<RankAwardRecord.award.Count);
			 
			obj_none[i].SetActive (i>=RankAwardRecord.award.Count);
			 
			if (i < RankAwardRecord.award.Count)
			{
				GridAward.AwardInfo ai = new GridAward.AwardInfo (RankAwardRecord.award [i].type,RankAwardRecord.award [i].id,RankAwardRecord.award [i].num);
				awards [i].BindData (ai);
				lb_award_names[i].text = awards[i].GetGridAwardName();
				UICommon.SetAwardColor(ai,lb_award_names[i]);
			}
		}
	}
	
	private void SetTitle()
	{
		for(int i=0;i<obj_tiltes.Length;i++)
		{
			obj_tiltes[i].SetActive(false);
		}
        // Only an exact rank of 1, 2 or 3 gets its own title; every range or other rank uses
        // obj_tiltes[3].
        if (RankAwardRecord.min_rank == 1 && RankAwardRecord.max_rank == 1)
        {
            obj_tiltes[0].SetActive(true);	
        }
        else if (RankAwardRecord.min_rank == 2 && RankAwardRecord.max_rank == 2)
        {
            obj_tiltes[1].SetActive(true);	
        }
        else if (RankAwardRecord.min_rank == 3 && RankAwardRecord.max_rank == 3)
        {
            obj_tiltes[2].SetActive(true);	
        }
        else
        {
            obj_tiltes[3].SetActive(true);
        }
	}
	
}
}
