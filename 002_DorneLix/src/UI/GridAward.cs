using table;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// The award slot the panels place in their grids: a GridAwardSquare bound to an AwardInfo,
    /// which names one award by its type (the numbers of table.AwardType), id and count.
    /// </summary>
    public class GridAward : GridAwardSquare
    {
        /// <summary> 奖励数据 </summary>
        public class AwardInfo
        {
            public int type;
            public int id;
            public int count;
            /// <summary> 评分，关卡奖励按它累计 </summary>
            public int score;

            public AwardInfo(int type, int id, int count = 1, int score = 0)
            {
                this.type = type;
                this.id = id;
                this.count = count;
                this.score = score;
            }

            public AwardInfo(int type, uint id, int count = 1)
                : this(type, (int)id, count)
            {
            }

            public AwardInfo(AwardType type, int id, int count = 1)
                : this((int)type, id, count)
            {
            }

            public AwardInfo(table.AwardType type, int id, int count = 1)
                : this((int)type, id, count)
            {
            }
        }

        /// <summary> 货币奖励：金币、钻石、体力 </summary>
        public enum AwardType
        {
            Gold = table.AwardType.AWARD_TYPE_GOLD,
            Diamond = table.AwardType.AWARD_TYPE_DIAMOND,
            Stamina = table.AwardType.AWARD_TYPE_ENERGY,
        }

        /// <summary> 公会奖励：公会币、贡献 </summary>
        public enum SpecifyType
        {
            SPECIFY_GUILD_COIN = table.AwardType.AWARD_TYPE_GUILD_COIN,
            SPECIFY_GUILD_CONTRIBUTE = table.AwardType.AWARD_TYPE_GUILD_EXP,
        }

        /// <summary> 代币奖励：竞技币 </summary>
        public enum ItemType
        {
            ITEM_COMPETITIVE_TOKEN = table.AwardType.AWARD_TYPE_PVP_COIN,
        }

        /// <summary> 新数量文字，由面板自行显示 </summary>
        public UILabel lb_count_new;

        private bool if_gary = false;

        /// <summary> 显示元素图标（伙伴奖励） </summary>
        public bool DisplayElement
        {
            get { return element != null && element.gameObject.activeSelf; }
            set
            {
                if (element != null)
                {
                    element.gameObject.SetActive(value);
                }
            }
        }

        /// <summary> 显示星级，下次 BindData 起生效 </summary>
        public bool showHeroStar_
        {
            get { return ShowStar; }
            set { ShowStar = value; }
        }

        /// <summary> 置灰：不可领取的奖励以灰色显示 </summary>
        public bool IfGary
        {
            get { return if_gary; }
            set
            {
                if_gary = value;
                Color color = value ? Color.gray : Color.white;
                UIWidget[] widgets = GetComponentsInChildren<UIWidget>(true);
                for (int i = 0; i < widgets.Length; i++)
                {
                    widgets[i].color = color;
                }
            }
        }

        /// <summary>
        /// How the tips show: on click or on press. Written to the slot's ButtonTips, which
        /// ShowTips adds on the next BindData.
        /// </summary>
        public TipsPanel.eHyperlink ShowTipsType
        {
            set
            {
                ButtonTips tips = GetComponent<ButtonTips>();
                if (tips == null)
                {
                    tips = gameObject.AddComponent<ButtonTips>();
                }
                tips.tipsHyperlink = value;
                tips.SetTriggerType(value);
            }
        }

        /// <summary> 按住图标 </summary>
        public UIEventListener.BoolDelegate IconOnPress
        {
            set
            {
                UIEventListener.Get(this.gameObject).onPress = value;
            }
        }

        /// <summary>
        /// The bound award's name, or null while nothing valid is bound or its record is missing.
        /// </summary>
        public string GetGridAwardName()
        {
            if (!Valid || record_null)
            {
                return null;
            }
            return UICommon.GetAwardName(AwardData.type, AwardData.id);
        }
    }
}
