/*
 * Guild level rewards page. MyGuildAwardPage keeps the last MSG_SC_MyGuildInfo and shows the
 * guild's sign, name, level and flourish progress. It fills a scroll view with one
 * MyGuildAwardItem per guild level record. Each item gets a MyGuildAwardAdapter that pairs the
 * record with the guild's current level, and draws itself as opened or locked by comparing the
 * two.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using proto;

namespace DorneLix.UI
{
    public class MyGuildAwardAdapter
    {
        public table.GuildLevelRecord record;
        public int myGuildLevel;
    }

    public class MyGuildAwardItem : SlotTypeBase
    {
        public GameObject[] bgs;
        public UILabel title;
        public UILabel detail;
        public UILabel level;

        public MyGuildAwardAdapter adapter
        {
            get { return this.GridData as MyGuildAwardAdapter; }
        }

        public override UIWidget ElementBG
        {
            get
            {
                return GetComponent<UIWidget>();
            }
        }

        /// <summary>
        /// Stores the data first so adapter can read it back. If the object is not a
        /// MyGuildAwardAdapter, adapter is null and the method returns false without activating the
        /// slot.
        /// </summary>
        public override bool BindData(object data)
        {
            this.GridData = data;
            if (this.adapter != null)
            {
                this.gameObject.SetActive(true);
                this.RefreshData();
                return true;
            }
            return false;
        }

        void RefreshData()
        {
            this.title.text = StringTable.getValue("D_GUILD_AWARD_ADD") + this.adapter.record.level;
            for (int i = 0; i < this.adapter.record.attr_inc.Count; i++)
            {
                this.detail.text = string.Format(StringTable.getValue("D_GUILD_AWARD_TIPS"), StringTable.getValue("D_" + ((HeroBattleAttrType)(this.adapter.record.attr_inc[i].type))), this.adapter.record.attr_inc[i].scale);
            }
            this.level.text = "Lv." + this.adapter.record.level;

            // A level reward counts as opened once the guild level reaches the record's level; for
            // example, guild level 5 opens records 1 to 5. Opened and locked rows use different
            // title and detail colors. The level label has its own locked color, and bgs[0] and
            // bgs[1] switch between the two backgrounds.
            bool isOpend = this.adapter.myGuildLevel >= this.adapter.record.level;
            Color color = isOpend ? ColorExt.FromHex("fbfedd") : ColorExt.FromHex("9b9b9d");
            this.title.color = this.detail.color = color;
            this.level.color = isOpend ? ColorExt.FromHex("fbfedd") : ColorExt.FromHex("d00202");
            this.bgs[0].gameObject.SetActive(isOpend);
            this.bgs[1].gameObject.SetActive(!isOpend);


        }
    }

    public class MyGuildAwardPage : MonoBehaviour
    {
        public UISprite icon;
        public UILabel guildName;
        public UILabel guildLevel;

        public UISlider sl_flourish;
        public UILabel lb_flourish;

        public ContainerScrollView containerScrollView;
        public GameObject slotItem;


        proto.MSG_SC_MyGuildInfo _message;


        /// <summary>
        /// The container must be initialised with the slot template before AwardData asks it for
        /// elements.
        /// </summary>
        void Awake()
        {
            this.containerScrollView.Init(slotItem);
        }

        /// <summary>
        /// A null argument reuses the cached message, so callers can redraw without new data.
        /// Nothing is drawn until a message has arrived, or while the page is inactive.
        /// </summary>
        public void ShowData(proto.MSG_SC_MyGuildInfo message = null)
        {
            if(message != null){
                this._message = message;
            }
            if (this._message == null)
            {
                return;
            }
            if (this.gameObject.activeSelf)
            {
                BasicData(this._message);
                AwardData();
            }
        }

        void BasicData(proto.MSG_SC_MyGuildInfo message)
        {

            this.icon.spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)message.sign);
            this.icon.MakePixelPerfect();
            this.guildName.text = message.name;
            this.guildLevel.text = string.Format("Lv:{0}", message.level);
            table.GuildLevelRecord currentRecord = TableManager.Instance.guild_level_.GetRecord(message.level);
            int levelup = 0; int oldexp = 0;
            // The bar defaults to full when the current level has no record.
            this.sl_flourish.value = 1;
            if (currentRecord != null)
            {
                levelup = currentRecord.max_flourish;
                table.GuildLevelRecord nextRecord = TableManager.Instance.guild_level_.GetRecord(message.level + 1);
                table.GuildLevelRecord oldRecord = TableManager.Instance.guild_level_.GetRecord(message.level - 1);
                if (oldRecord != null)
                {
                    oldexp = oldRecord.max_flourish;
                }
                // Progress within the current level is flourish minus the previous level's max,
                // over this level's max minus that. For example, previous max 1000, current max
                // 3000 and flourish 1800 give 800/2000 = 0.4. At level 1 the raw flourish is used;
                // at a level with no next record, the bar is full.
                int exp = message.level == 1 ? message.flourish : message.flourish - oldexp;
                this.sl_flourish.value = nextRecord != null ? (float)exp / ((float)(levelup - oldexp)) : 1;
            }
            // The text shows total flourish against the current level's max, not the in-level
            // share; levelup stays 0 if the level has no record.
            this.lb_flourish.text = string.Format(DorneLix.Locale.Text.s_NeedValue, message.flourish, levelup);
        }

        void AwardData()
        {
            List<table.GuildLevelRecord> list = TableManager.Instance.guild_level_.RecordList;
            this.containerScrollView.HideAll();
            for (int i = 0; i < list.Count; ++i)
            {
                // Elements are keyed by list index as a string, so later calls reuse the existing
                // slots after HideAll.
                MyGuildAwardItem item = this.containerScrollView.GetElement<MyGuildAwardItem>(i.ToString());
                if (item == null)
                {
                    item = this.containerScrollView.NewElement<MyGuildAwardItem>(i.ToString());
                }
                MyGuildAwardAdapter adapter = new MyGuildAwardAdapter();
                adapter.record = list[i];
                adapter.myGuildLevel = this._message.level;
                item.BindData(adapter);
                // Zero-padded two-digit names such as 00, 01 and 10 sort in index order as
                // strings.
                item.name = string.Format("{0:D2}", i);
            }
            this.containerScrollView.Reposition();
        }



    }
}
