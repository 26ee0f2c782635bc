/*
 * Lists the unclaimed gift rewards of one force's prestige levels in an infinite-scroll container,
 * giving each new slot a grid_award prefab. Open stores the race and shows the panel; OnVisible
 * then runs FreshData, which filters the force level records by race, by gift id, and by the
 * force's GiftGetFlag bit for each level. NonePackage counts the already-claimed gifts for the
 * same race and, at four or more, posts a notice and returns true.
 */
using System.Collections.Generic;
using table;
using UnityEngine;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    sealed class PrestigePackagePanel : Panel
    {
        #region inspector
        public GameObject obj_close_btn;
        public GameObject obj_slot_template;
        public ContainerScrollView SlotContainer;
        public Transform scroll_flag;
        #endregion

        /// <summary>
        /// Set by Open. Both FreshData and NonePackage filter records by it.
        /// </summary>
        private table.HeroRace hero_race;

        protected override void OnLoadRes()
        {
            // InfiniteElementNewCallback fetches this prefab for each new slot, so it must be
            // loaded before any slot is created.
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close_btn).onClick = (go) =>
            {
                Close();
            };

            SlotContainer.Init(obj_slot_template, 1.0f);
            SlotContainer.InfiniteElementNewCallbackEvent = this.InfiniteElementNewCallback;
            SlotContainer.InfiniteElemenetSortFunc = InfiniteElementSort;
            SlotContainer.SetInfiniteMode();
            SlotContainer.SetCanScrollFlag(scroll_flag);
        }

        private void InfiniteElementNewCallback(ContainerElementTypeBase element)
        {
            SlotPrestigePackageItem dataItem = element as SlotPrestigePackageItem;
            dataItem.SetupPrefabGameObject(GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject);
        }

        /// <summary>
        /// Records whose level the force has already reached (LevelID &gt;= level) sort first.
        /// Within a group, records sort by force and then by ascending level. With LevelID 3, a
        /// level 2 record comes before a level 5 record.
        /// </summary>
        private int InfiniteElementSort(object x, object y)
        {
            PrestigeForceLevelRecord record_x = x as PrestigeForceLevelRecord;
            PrestigeForceLevelRecord record_y = y as PrestigeForceLevelRecord;
            bool x_get = PrestigeManager.Instance.GetForceInfo((HeroRace)record_x.force).LevelID >= record_x.level;
            bool y_get = PrestigeManager.Instance.GetForceInfo((HeroRace)record_y.force).LevelID >= record_y.level;

            if(x_get == y_get)
            {
                if (record_x.force == record_y.force)
                    return record_x.level.CompareTo(record_y.level);

                return record_x.force.CompareTo(record_y.force);
            }

            return x_get ? -1:1;
        }

        /// <summary>
        /// The list is rebuilt on each show, so claims made since the last opening are reflected.
        /// </summary>
        protected override void OnVisible()
        {
            base.OnVisible();
            FreshData();
        }
        public void FreshData()
        {
            // Hidden first so slots from a previous race don't linger.
            SlotContainer.HideAll();

            List<table.PrestigeForceLevelRecord> record_list = TableManager.Instance.prestige_force_level_.RecordList;
            List<object> data_list = new List<object>();
            for (int i = 0; i < record_list.Count; i++)
            {
                if (record_list[i].force != (int)hero_race)
                    continue;

                // The GiftGetFlag bit at the record's level index marks that level's gift as
                // claimed. A negative gift_id means the level has no gift.
                bool per_reform_complete = PrestigeManager.Instance.GetForceInfo((HeroRace)record_list[i].force).GiftGetFlag.GetFlagByIndex((uint)record_list[i].level);
                if (record_list[i].gift_id >= 0 && !per_reform_complete)
                {
                    data_list.Add(record_list[i]);
                }
            }
            SlotContainer.SetDataList(data_list);
        }

        public void Open(table.HeroRace race)
        {
            hero_race = race;
            Show = true;
        }

        public void Close()
        {
            Show = false;
        }

        /// <summary>
        /// The threshold is a fixed 4. For example, claims at four levels give a notice and true,
        /// while three give false with no notice.
        /// </summary>
        public bool NonePackage()
        {
            List<table.PrestigeForceLevelRecord> record_list = TableManager.Instance.prestige_force_level_.RecordList;

            int i_count = 0;
            for (int i = 0; i < record_list.Count; i++)
            {
                if (record_list[i].force != (int)hero_race)
                    continue;

                bool per_reform_complete = PrestigeManager.Instance.GetForceInfo((HeroRace)record_list[i].force).GiftGetFlag.GetFlagByIndex((uint)record_list[i].level);
                if (record_list[i].gift_id >= 0 && per_reform_complete)
                {
                    i_count += 1;
                }
            }

            if(i_count >= 4)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_PRESTIGE_TIPS26"));
                return true;
            }
            return false;
        }
    }
}
