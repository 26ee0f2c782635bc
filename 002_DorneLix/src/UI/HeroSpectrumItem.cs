/*
 * Shows one row of the hero preview scroll list: each cell gets one hero record from the bound
 * list, and cells past its end are hidden. CloneAwardItem must have spawned each cell's hero icon
 * before BindData, since Refresh assigns the icon's click handler. A click looks its record up
 * through the cell's Key and either shows a not-yet-available notice or publishes a hyperlink for
 * that hero.
 */
using UnityEngine;
using table;
using System.Collections.Generic;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class HeroSpectrumItem : SlotTypeBase
    {
        #region inspector
        public HeroesSpectrumItemOneCell[] hero_cells;

        public UIWidget bg;
        #endregion
        #region member

        List<HeroRecord> RecordList { get { return GridData as List<HeroRecord>; } }
        #endregion
        #region implement SlotTypeBase
        public override UIWidget ElementBG { get { return bg; } }

        /// <summary>
        /// Creates a hero icon only in cells that lack one, so reused rows keep theirs; the drag
        /// component lets drags on icons still scroll the list.
        /// </summary>
        public void CloneAwardItem(GameObject go)
        {
            for (int i = 0; i < hero_cells.Length; i++)
            {
                if (hero_cells[i].grid_hero == null)
                {
                    hero_cells[i].grid_hero = UICommon.InstantiatePrefabToHolder(go, hero_cells[i].hoder).GetComponent<GridHeroSquare>();
                    if (hero_cells[i].grid_hero.GetComponent<UIDragScrollView>() == null)
                    {
                        hero_cells[i].grid_hero.gameObject.AddComponent<UIDragScrollView>();
                    }
                }
            }
        }
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            // When Valid is false the row is left untouched and the bind reports failure.
            if (!Valid)
            {
                return false;
            }
            Refresh();			
            return true;
        }
		#endregion
		#region method
		private void Refresh()
		{
			int index = 0;
            // Preview mode comes from the hero panel and is passed to each cell.
            var is_preview = UIManager.Instance.GetPanel<HeroesSpectrumPanel>().IsPreview;
			for(int i = 0; i < hero_cells.Length; ++i)
			{
                if (index >= RecordList.Count)
				{
					hero_cells[i].gameObject.SetActive(false);
				}
				else
				{
                    hero_cells[i].SetData(RecordList[i], is_preview);
					hero_cells[i].Key = index;
					hero_cells[i].grid_hero.IconClick = OnHeroClick;
					hero_cells[i].gameObject.SetActive(true);
				}

				index ++;
			}
		}
        private void OnHeroClick(GameObject go)
        {
            HeroesSpectrumItemOneCell cell = go.GetComponentInParent<HeroesSpectrumItemOneCell>();
            if (cell != null)
            {
                // A cell with no user hero ignores the click, and a hero whose hero_finish is 0
                // only shows a notice.
                if(cell.user_hero == null)
                {
                    return;
                }
                HeroRecord _data = cell.user_hero.heroRecord;
                if (_data != null && _data.hero_finish == 0)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_USER_HERO_COMING_SOON"));
                    return;
                }
                string linkText = "2:3," + RecordList[cell.Key].id + ",-1,-1";
                global::HyperlinkSystem.Instance.Publish(linkText);
            }
        }
        #endregion

    }
}
