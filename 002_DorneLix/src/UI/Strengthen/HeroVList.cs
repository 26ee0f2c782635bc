/*
 * Builds the list of heroes for the strengthen screen and drives an InfiniteHVList with it. Init
 * fills mHeros with the active heroes whose record has a non-zero can_output. The Open overloads
 * then reorder that list, select an index and call the caller's callback; Init must run first,
 * because Open only removes, sorts and reinserts. The list's order is shared with the
 * InfiniteHVList, whose cell index is used to fill cells (OnInitializeItem) and, through the
 * cell's hero, to track taps (OnSelected). Lookups and refreshes match heroes by
 * RawInfo.grid_index rather than by list position.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using DorneLix.Table;
using table;
using DorneLix.TableMetaInfo;
using DorneLix.Network;
using DorneLix.Locale;
using DorneLix.UI.Strengthen;
using DorneLix.Adam;
using DorneLix.UI.GuideSystem;

namespace DorneLix.UI.Strengthen
{
	/// <summary>
	/// 可无限循环的卡牌列表
	/// </summary>
	public class HeroVList : MonoBehaviour
	{
		/// <summary>
		/// Receives the hero that becomes selected, either right away from Open or later from a tap
		/// on a cell.
		/// </summary>
		public delegate void OnSelectedCallback(UserHero hero);
		public InfiniteHVList vlist;

		/// <summary>
		/// Its order is the index space that vlist, OnInitializeItem and mSelectedHeroIndex share,
		/// so any reordering has to happen before vlist.Show.
		/// </summary>
		private List<UserHero> mHeros = new List<UserHero>();
		/// <summary>
		/// Is -1 until the first Open; selectedHero maps any out-of-range value to null.
		/// </summary>
		private int mSelectedHeroIndex = -1;
		private TabPane showPane;
		private OnSelectedCallback mOnSelectedCallback;

		public TabPane ShowPane{
			get{return showPane;}
			set{showPane=value;}
		}
		

		#region PUBLIC MEMBERS

		/// <summary>
		/// 当前选中的英雄
		/// </summary>
		public UserHero selectedHero
		{
			get
			{
				return (mSelectedHeroIndex >= 0 && mSelectedHeroIndex < mHeros.Count) ? mHeros[mSelectedHeroIndex] : null;
			}
		}

		/// <summary>
		/// 初始化
		/// 
		/// 需要在玩家卡牌数据拉取完成后调用
		/// </summary>
		public void Init(Object itemPrefab)
		{
			// Clearing first lets Init be called again without duplicating heroes.
			mHeros.Clear();
			UserHero[] heros = HeroManager.Instance.AllUserHero;
			for(int i=0,wdith=heros.Length;i<wdith;++i)
			{
				UserHero hero=heros[i];
				if(hero.heroRecord.can_output==0)//can_output 字段共有英雄魂石使用
					continue;
				if(hero.IsActive)
				{
					mHeros.Add(hero);
				}
			}
			// vlist receives the hero count as it is at this moment.
			vlist.Init((GameObject)itemPrefab, mHeros.Count, 0.75f);
			vlist.onInitializeItem = OnInitializeItem;
			vlist.onSelected = OnSelected;
		}
		/// <summary>
		/// 根据阵容信息，打开面板，将阵容中英雄排列在前
		/// </summary>
		/// <param name="lineupIndex">上阵位置索引，可以查看 lineup_info.proto 中 MSG_CS_LineUpSlot 消息的 lineup_index 字段，-1 表示当前没有上阵英雄</param>
		/// <param name="teamIndex">阵容列表中的位置</param>
		public void Open(int teamIndex,int lineupIndex,OnSelectedCallback callback)
		{
			// Collects lineup heroes in display order: the hero in the current slot first, then
			// the other slots in slot order.
			List<UserHero>herolist=new List<UserHero>();

			LineUpInfo info = LineUpManager.Instance.GetLineUpInfoByIndex(teamIndex);
			if (info != null)
			{
				// A lineupIndex of -1 or one past the slot count skips this step, so every lineup
				// hero keeps its slot order.
				if (lineupIndex >= 0 && lineupIndex < info.heros.Count)
				{

					int heroId = info.heros[lineupIndex].hero_index;
					UserHero mainHero = HeroManager.Instance.GetUserHero((uint)heroId);	//首先排列出阵上的英雄，当前位置的英雄放在第一个
					if (mainHero != null)
					{
						herolist.Add(mainHero);
						// Removing the hero here keeps it from appearing twice once herolist is
						// inserted at the head.
						mHeros.Remove(mainHero);
					}

				}
				for (int i = 0; i < info.heros.Count; ++i)
				{
					if (i != lineupIndex)
					{
						int heroId = info.heros[i].hero_index;
						UserHero hero = HeroManager.Instance.GetUserHero((uint)heroId);
						if (hero != null)
						{
							herolist.Add(hero);
							mHeros.Remove(hero);
						}
					}
				}
			}
			// Only the remainder is sorted. For example, with heroes A and B in slots 0 and 1 and
			// lineupIndex 1, the list becomes B, A, then everyone else in CompareHero order.
			mHeros.Sort(new System.Comparison<UserHero>(CompareHero));
			mHeros.InsertRange(0, herolist);	//把阵上的英雄插到列表头
			Open(0,callback);	//总是选中第一个
		}

		/// <summary>
		/// 选中并打开
		/// </summary>
		/// <param name="hero"></param>
		public void Open(UserHero hero,OnSelectedCallback callback)
		{
			// The whole list is sorted by CompareHero, so any head order made by the lineup
			// overload is replaced.
			mHeros.Sort(new System.Comparison<UserHero>(CompareHero));

			Open(mHeros.IndexOf(hero),callback);
		}

		/// <summary>
		/// 更新列表中的英雄
		/// </summary>
		/// <param name="index"></param>
		public void UpdateHero(int index)
		{
			// Only cells that currently exist under wrapContent are visited, so a hero without a
			// cell is not touched here.
			for(int i=0;i<vlist.wrapContent.transform.childCount;++i)
			{
				Transform t = vlist.wrapContent.transform.GetChild(i);
				GridHeroSquare squre=t.GetComponent<GridHeroSquare>();
				if(index==squre.hero.RawInfo.grid_index )
				{
					squre.ShowHeroData(squre.hero);
				}
			}
		}
		public void UpdateAllHero()
		{
			for(int i=0;i<vlist.wrapContent.transform.childCount;++i)
			{
				Transform t = vlist.wrapContent.transform.GetChild(i);
				GridHeroSquare squre=t.GetComponent<GridHeroSquare>();
				if(squre!=null && squre.hero!=null)
				{
					// The red mark is shown when level-up, talent or wake is possible, the same
					// test OnInitializeItem uses.
					squre.ShowRed= squre.hero.CanLevelUp(false)||squre.hero.CanTalent(false)||squre.hero.CanWake(false);
					squre.ShowHeroData(squre.hero);
				}
			}
		}

		/// <summary>
		/// Matches on grid_index, not on list position, and returns null when no hero matches.
		/// </summary>
		public UserHero GetHero(int index)
		{
			for (int i = 0; i < mHeros.Count; ++i)
			{
				if (mHeros[i].RawInfo.grid_index == index)
				{
					return mHeros[i];
				}
			}
			return null;
		}

		public GridHeroSquare GetHeroFrame(UserHero hero)
		{
			return GetHeroFrame((int)hero.RawInfo.grid_index);
		}

		/// <summary>
		/// Returns null when no existing cell shows a hero with this grid_index.
		/// </summary>
		public GridHeroSquare GetHeroFrame(int index)
		{
			for(int i=0;i<vlist.wrapContent.transform.childCount;++i)
			{
				Transform t = vlist.wrapContent.transform.GetChild(i);
				GridHeroSquare squre=t.GetComponent<GridHeroSquare>();
				if(squre!=null && squre.hero!=null && index==squre.hero.RawInfo.grid_index )
				{
					return squre;
				}
			}
			return null;
		}


		/// <summary>
		/// Returns the live list rather than a copy, so changes to it shift the indices that vlist
		/// and the selection rely on.
		/// </summary>
		public List<UserHero> HerosList
		{
			get
			{
                return mHeros;
			}
		}
		#endregion

		#region PRIVATE MEMBERS
		/// <summary>
		/// 打开（选中并滚动到）一个卡牌
		/// </summary>
		/// <param name="startAt"></param>
		private void Open(int startAt,OnSelectedCallback callback)
		{
			// startAt must be a valid index into mHeros. The callback is stored for later taps and
			// also called at once with the hero at startAt.
			vlist.Show(startAt);
			mSelectedHeroIndex = startAt;
			mOnSelectedCallback = callback;

			if (callback != null)
				callback(mHeros[startAt]);
		}

		/// <summary>
		/// 英雄排序
		/// 
		/// 排序规则：
		/// 1、上阵:主将位置>副将需要高亮的 > 上阵但不需要主将高亮的
		/// 2、没上阵，已激活:稀有度 > 星级 > 缺省
		/// 3、没上阵，没激活，可以召唤：碎片数量
		/// 4、没激活，碎片不够
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		private int CompareHero(UserHero x, UserHero y)
		{
			// Two adapters are built for every comparison, so each comparison scans the main
			// lineup twice. Heroes are ordered first by onLineType's integer value (ascending),
			// then by rarity, star, talent level, level, occupation and id (each descending). For
			// example, with equal types, rarities 5 and 4 give 4 - 5 = -1, so the rarity 5 hero
			// comes first.
			UserHeroAdapter  xHero = NewUserHeroAdapter(x);
			UserHeroAdapter  yHero = NewUserHeroAdapter(y);
			if(xHero.onLineType != yHero.onLineType)
			{
				return (int)xHero.onLineType - (int)yHero.onLineType;
			}
			if (x.heroRecord.ratity != y.heroRecord.ratity)
			{
				return y.heroRecord.ratity - x.heroRecord.ratity;
			}
			if (x.Star != y.Star)
			{
				return y.Star - x.Star;
			}
			if(x.RawInfo.talent_level!=y.RawInfo.talent_level)
			{
				return y.RawInfo.talent_level-x.RawInfo.talent_level;
			}
			if (x.Level != y.Level)
			{
				return y.Level - x.Level;
			}
			if (x.heroRecord.occupation != y.heroRecord.occupation)
			{
				return y.heroRecord.occupation - x.heroRecord.occupation;
			}
			return y.RawInfo.id - x.RawInfo.id;
		}

		private UserHeroAdapter NewUserHeroAdapter(UserHero userHero)
		{
			 int onLineIndex = -1;
            var onLineType = GetHeroOnLineType(userHero.RawInfo.id, ref onLineIndex);
            return new UserHeroAdapter() { 
                heroId = userHero.RawInfo.id ,
                onLineType = onLineType ,
                onLineIndex = onLineIndex
            };
		}

		/// <summary>
		/// A hero found in slot 0 of the main lineup gets onLineMainFlag and a hero in any other
		/// slot gets onLineHelpFlag; OnLineIndex is then set to that lineup's index. If the hero is
		/// not in the lineup, it is classified by activity and soul count. It stays init if the
		/// hero or its record is not found.
		/// </summary>
		private HeroGetOrOnLineType GetHeroOnLineType(int hero_id, ref int OnLineIndex)
        {
			HeroGetOrOnLineType onLineType = HeroGetOrOnLineType.init;
			Dictionary<int, UserLineUpProxy> dic = DorneLix.LineUpManager.Instance.LocalLineUpProxyDic;
			UserLineUpProxy mainLineUp = null;
			if (dic.TryGetValue(LineUpManager.Instance.GetLineUpIndexByType(LineUpType.MainLineUp), out mainLineUp))
			{
				List<LineUpPos> lineupPosList = mainLineUp.ListUpHeroList();
				for (int i = 0; i < lineupPosList.Count; ++i)
				{
					if (lineupPosList[i].Hero != null && hero_id == lineupPosList[i].Hero.RawInfo.id)
					{
						OnLineIndex = (int)mainLineUp.Info.lineup_index;
						if (i == 0)
						{
							onLineType = HeroGetOrOnLineType.onLineMainFlag;
						}
						else
						{
							onLineType = HeroGetOrOnLineType.onLineHelpFlag;
						}
						break;
					}
				}
			}
			if (onLineType == HeroGetOrOnLineType.init)
			{
				UserHero curHero = HeroManager.Instance.GetUserHeroByID(hero_id);
				if (curHero != null)
				{
					if (curHero.IsActive)
					{
						onLineType = HeroGetOrOnLineType.onLineNotFlag;
					}
					else
					{
						var heroRecord = TableManager.Instance.hero_.GetRecord(hero_id);
						if (heroRecord != null)
						{
							// With summon_soul_num 30, a count of 30 gives canCallOut, 12 gives
							// colletHaveCnt, and 0 falls through to canCollet.
							if (curHero.SoulCnt >= heroRecord.summon_soul_num)
							{
								onLineType = HeroGetOrOnLineType.canCallOut;
							}
							else if (curHero.SoulCnt < heroRecord.summon_soul_num && curHero.SoulCnt > 0)
							{
								onLineType = HeroGetOrOnLineType.colletHaveCnt;
							}
							else
							{
								onLineType = HeroGetOrOnLineType.canCollet;
							}
						}
					}
				}
			}
			
			return onLineType;
		}

		private void OnInitializeItem(GameObject go, int index)
		{
			// An index outside mHeros leaves the cell as it is.
			if (index >= 0 && index < mHeros.Count)
			{
				GridHeroSquare comp = go.GetComponent<GridHeroSquare>();
				comp.ShowRed = mHeros[index].CanLevelUp(false)||mHeros[index].CanTalent(false)||mHeros[index].CanWake(false);
				comp.ShowHeroData(mHeros[index]);
			}
		}

		private void OnSelected(GameObject go)
		{
			GridHeroSquare comp = go.GetComponent<GridHeroSquare>();
			if (comp.hero != null)
			{
				// Read selectedHero before mSelectedHeroIndex changes, so the sound that stops
				// belongs to the hero being left.
				if (selectedHero != null)
				{
					HeroManager.Instance.StopHeroSound(selectedHero.heroRecord.id);
				}
				mSelectedHeroIndex = mHeros.IndexOf(comp.hero);
				if (mOnSelectedCallback != null)
				{
					mOnSelectedCallback(comp.hero);
				}
			}
		}
		#endregion
	}
}
