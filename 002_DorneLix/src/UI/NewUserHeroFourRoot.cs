/*
 * A scroll-list row of hero cards. BindData stores a list of UserHeroAdapter as the row data and
 * shows the row only when the base class reports it Valid, and Refresh hands one adapter to each
 * card in order. CloneItem must run first so each card has its rectangle icon.
 */
using DorneLix.Table;
using System.Collections.Generic;
using UnityEngine;
namespace DorneLix.UI
{
    public class NewUserHeroFourRoot : SlotTypeBase
    {
        public List<NewUserHeroItem> heroItems;

        /// <summary>
        /// Null when the bound data is not a List&lt;UserHeroAdapter&gt;, which Refresh treats as
        /// an empty row with every card hidden.
        /// </summary>
        public List<UserHeroAdapter> userHeroData
        {
            get{
                return GridData as List<UserHeroAdapter>;
                }
        }

        public override UIWidget ElementBG
        {
            get
            {
                return GetComponent<UIWidget>();
            }
        }

        public void CloneItem(GameObject go)
        {
            for (int i = 0; i < heroItems.Count; ++i)
            {
                // Only cards without an icon get one, so a second call creates nothing.
                if (heroItems[i].heroItem == null)
                {
                    heroItems[i].heroItem = UICommon.InstantiatePrefabToHolder(go, heroItems[i].heroHoder.transform, 1, 0, 0).GetComponent<GridHeroRectangle>();
                }
            }
            
            
        }

        public override bool BindData(object data)
        {
            GridData = data;
            // The row is hidden before the check, so invalid data leaves it hidden and returns
            // false.
            gameObject.SetActive(false);
            
            if (Valid)
            {
                gameObject.SetActive(true);
                Refresh();
                return true;
            }
            else
            {
                return false;
            }
        }


        public void Refresh()
        {
            //先屏蔽所有item
            for (int i = 0; i < heroItems.Count; i++) { ((Component)heroItems[i]).gameObject.SetActive(false); }

            if (userHeroData == null) { return; }

            // Adapters beyond the card count are dropped, and extra cards stay hidden: three
            // adapters on four cards show cards 0 to 2 and keep card 3 hidden.
            for (int i = 0; i < userHeroData.Count; ++i)
            {

                if (heroItems.Count > i)
                {
                    ((Component)heroItems[i]).gameObject.SetActive(true);
                    heroItems[i].Refresh(userHeroData[i]);
                }
            }

        }
    }



    /// <summary>
    /// Per-hero display data built by NewUserHeroPanel.RefreshHeroList. The two slider fields are
    /// filled only for heroes that are not active and stay 0 otherwise.
    /// </summary>
    public class UserHeroAdapter
    {
        /// <summary>
        /// 英雄是否上阵
        /// </summary>
        public HeroGetOrOnLineType onLineType;
        /// <summary>
        /// 英雄id
        /// </summary>
        public int heroId;
        /// <summary>
        /// 英雄上阵索引
        /// </summary>
        public int onLineIndex;
        /// <summary>
        /// 滑动条最大值
        /// </summary>
        public int sliderMaxNum;
        /// <summary>
        /// 已获得碎片
        /// </summary>
        public int sliderGetNum;
    }

}
