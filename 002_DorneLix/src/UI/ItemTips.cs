/*
 * Fills an equipment tooltip panel from an EquipItemAdapter: Open stores the adapter, refreshes
 * every section, then positions and shows the panel, while Close hides it. FreshInfo draws the
 * name, quality and stars first, then the base and refine attributes, and then either the suit
 * bonuses or the hero fate bonus. Suit and refine entries are found by probing table keys built
 * from a rule id and a running count. The size of the background and the suit board depend on
 * which branch applies.
 */
using System.Collections.Generic;
using UnityEngine;

using DorneLix.Locale;
using DorneLix.TableMetaInfo;
using table;
using DorneLix.UI;

namespace DorneLix.UI
{
	//装备Tips
	[ExecuteInEditMode]
	public class ItemTips : Panel  
	{
		public UILabel equipName;
		public UILabel equipLevel;
		public UILabel equipQuality;
		public StarController stars;
		public GridEquipSquare itemSquare;
		public EquipDetailAttr equipAttr;
		public GameObject suitBoardObj;
		public UISprite backgroundWidget;
		public UIPanel backgroundpanel;
		
		public int hidesuitheight = 320;
		public int showsuitheight = 470;
		public int showsultpositiony = -60;
		public int hidesultpositiony = -130;
		
		private EquipItemAdapter mEquipAdapter;
	    
	    protected override void OnEventSetup()
		{
		}

	    #region Fresh
	    private void FreshBasicInfo()
	    {
	        equipName.text = EquipName();
	        mEquipAdapter.SetEquipNameColor(equipName);
	        equipQuality.text = mEquipAdapter.GetEquipQualityName();
	        mEquipAdapter.SetEquipNameColor(equipQuality);   
	        stars.UpdateStars(mEquipAdapter.Info.star);
	        
	        itemSquare.showStar = false;
	        itemSquare.BindData(mEquipAdapter);
	        // The quality text sits 50 units past the last star; for example, stars at x 0 with
	        // star width 20 and 3 stars give x 90.
	        equipQuality.transform.localPosition = new Vector3(stars.transform.localPosition.x + stars.mStarWidth * (mEquipAdapter.Info.star - 1) + 50, equipQuality.transform.localPosition.y, equipQuality.transform.localPosition.z);
	    }

	    /// <summary>
	    /// 刷新信息
	    /// </summary>
	    private void FreshInfo()
		{
	        FreshBasicInfo();
			FreshBasicAttrInfo();
	        FreshFateOrSuitInfo();
		}

	    private string EquipName()
	    {
	        int equipQualityLevel = mEquipAdapter.GetEquipQualityLevel();
	        // A quality level of 2 turns the name into Name+2, and a level of 0 or less shows the
	        // plain name.
	        return equipQualityLevel > 0 ? string.Format("{0}+{1}", mEquipAdapter.Name, equipQualityLevel) : mEquipAdapter.Name;
	    }
	    
	    
	    private void HideSuit()
	    {
	        // Height and y come from inspector fields, which default to 320 and -130 here.
	        backgroundWidget.height = hidesuitheight;
	        backgroundpanel.transform.localPosition = new Vector3(backgroundpanel.transform.localPosition.x,hidesultpositiony,backgroundpanel.transform.localPosition.z);
	        equipAttr.HideSuit();
	    }
	    
	    private void ShowSuit()
	    {
	        // The defaults of 470 height and -60 y make the background larger for the suit or fate
	        // block.
	        backgroundWidget.height = showsuitheight;
	        backgroundpanel.transform.localPosition = new Vector3(backgroundpanel.transform.localPosition.x, showsultpositiony, backgroundpanel.transform.localPosition.z);
	        equipAttr.HideSuit();
	    }
	    
	    private void FreshFateOrSuitInfo()
	    {
	        int suitID = mEquipAdapter.Record.suit_id;
	        // Suit attributes are hidden first, so nothing from a previous item remains before
	        // either branch draws.
	        equipAttr.HideSuit();
	        
	        // A non-negative suit id selects the suit branch, and any other value tries the fate
	        // branch.
	        if(suitID >= 0)
	        {
	            int count = 1;
	            List<EquipSuitRecord> allsuitlist = new List<EquipSuitRecord>();
	            // Counts 1 to 5 are probed and missing keys are skipped, so fewer than five rows
	            // may appear, and ShowSuitAttr receives consecutive row indices starting at 0.
	            while(count < 6)
	            {
	                int suitkey = EquipSuitMeta.get_map_key(suitID,count);
	                
	                EquipSuitRecord suitRecord = TableManager.Instance.equip_suit_.GetRecord(suitkey);
	                if(null != suitRecord)
	                {
	                    allsuitlist.Add(suitRecord);
	                }
	                count ++;
	            }
	            
	            ShowSuit();
	            for(int i = 0;i < allsuitlist.Count;i ++)
	            {
	                equipAttr.ShowSuitAttr(allsuitlist[i],i,false);
	            }
	            
	        }
	        else
	        {
	            int fateID = mEquipAdapter.Record.fate_id;
	            HeroRecord fateHeroRecord = TableManager.Instance.hero_.GetRecord(fateID);
	            
	            // Without a fate hero the background keeps its current size, and the suit board's
	            // visibility comes straight from the attribute view.
	            if(null == fateHeroRecord)
	            {//兼容装备小伙伴亲密度的备用方案

	                bool canShow = equipAttr.GetActivateState();
	                suitBoardObj.SetActive(canShow);
	                return;
	            }

	            ShowSuit();
	            HeroFateRecord fateRecord = null;
	            // The hero's fate entries are searched for the one whose equip_fate matches this
	            // item's id; when none matches, fateRecord stays null and is still passed on.
	            for(int i = 0; i < fateHeroRecord.fate_equip_id.Count;i ++)
	            {
	                HeroFateRecord tempfateRecord = TableManager.Instance.hero_fate_.GetRecord(fateHeroRecord.fate_equip_id[i]);
	                
	                if(null == tempfateRecord)
	                {
	                    continue;
	                }
	                
	                if (tempfateRecord.equip_fate == mEquipAdapter.Record.id)
	                {
	                    fateRecord = tempfateRecord;
	                    break;
	                }
	            }
	            
	            UserHero heroInfo = HeroManager.Instance.GetUserHeroByID(fateHeroRecord.id);
	            if(null == heroInfo)
	            {
	                // When HeroManager has no such hero, a new UserHero is built from the id so
	                // the fate view still receives hero data.
	                heroInfo = new UserHero(fateHeroRecord.id, true);
	            }
	            equipAttr.ShowFateAttr(fateRecord,heroInfo);
	        }

	        // The suit board shows only when the attribute view reports an active state.
	        bool show = equipAttr.GetActivateState();

	        suitBoardObj.SetActive(show);
	    }
	    
	    private void FreshBasicAttrInfo()
	    {
	    	// The solid rule record is looked up by rule id and current star, and without it
	    	// neither the base nor the refine attributes are refreshed.
	    	EquipSolidRuleNewRecord equipSolidRecord = TableManager.Instance.equip_solid_rule_new_.GetRecord(EquipSolidRuleNewMeta.get_map_key(mEquipAdapter.Record.solid_rule_id,mEquipAdapter.Info.star));
			
	        if (null == equipSolidRecord)
	            return;

	        List<int> currentBasicAttr = new List<int>();
			// Attribute lists are filled for the current solid level and the next one; entries 0,
			// 2 and 3 are shown alongside the record's hp, atk and def increments.
			mEquipAdapter.CalcBattleAttrBySolidLevel(mEquipAdapter.Info.solid_level, currentBasicAttr);
			List<int> nextbasicAttr = new List<int>();
	        mEquipAdapter.CalcBattleAttrBySolidLevel(mEquipAdapter.Info.solid_level+1, nextbasicAttr);

	        equipAttr.ShowSolidAttr(0, currentBasicAttr[0], equipSolidRecord.hp_inc);
	        equipAttr.ShowSolidAttr(1, currentBasicAttr[2], equipSolidRecord.atk_inc);
	        equipAttr.ShowSolidAttr(2, currentBasicAttr[3], equipSolidRecord.def_inc);
	        equipAttr.Excute();
	        
	        List<EquipRefineRuleNewRecord> refineRecordList = RefineSpecialAttrList();

	        equipAttr.ShowSolidSpecialAttr(refineRecordList);
	    }
	    
	    private List<EquipRefineRuleNewRecord> RefineSpecialAttrList()
		{
			int count = 1;
			List<EquipRefineRuleNewRecord> refineRecordList = new List<EquipRefineRuleNewRecord>();
			EquipRefineRuleNewRecord refineRecord = null;
			
			// Refine records are read for counts 1, 2, 3 and onward until a key has no record, and
			// only records with at least one attr_inc entry are kept.
			do
			{
				int refinekey = EquipRefineRuleMeta.get_map_key(mEquipAdapter.Record.refine_rule_id, count);
				
				refineRecord = TableManager.Instance.equip_refine_rule_new_.GetRecord(refinekey);
				if (null == refineRecord)
				{
					break;
				}
				if (refineRecord.attr_inc.Count > 0)
				{
					refineRecordList.Add(refineRecord);
				}
				
				count ++;
			}
			while (refineRecord != null);
			return refineRecordList;
		}
	    #endregion

	    #region public interface
	    public void Open(EquipItemAdapter adapter, float x, float y)
	    {
			mEquipAdapter = adapter;
			// With a null adapter the panel is neither refreshed nor shown, and mEquipAdapter
			// stays null.
			if (mEquipAdapter == null)
			{
				return;
			}

	        // The attribute view receives the adapter before any refresh step draws into it.
	        equipAttr.UpdateCurrentEquip(mEquipAdapter);
			FreshInfo();
	        gameObject.transform.localPosition = new Vector3(x, y, 0);
	        Show = true;
	    }

	    public void Close()
	    {
	        Show = false;
	    }
	    #endregion
	}
}
