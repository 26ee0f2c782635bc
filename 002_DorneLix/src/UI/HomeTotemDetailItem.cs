/*
 * Shows one level row of a totem's detail table: the level number, the bonus it gives, and what it
 * needs to activate. HomeTotemDetailAdapter pairs a totem config record with a flag for the level
 * the player is on. BindData fills the labels from HomeManager helpers and the totem limit table,
 * and colours the row by that flag.
 */
using DorneLix.Table;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    public class HomeTotemDetailAdapter
    {
        /// <summary>
        /// When true the row is drawn in white; otherwise it uses the muted a1bbd9 colour.
        /// </summary>
        public bool myLevel;
        public HomeConfigTotemRecord homeConfigTotemRecord;
    }

    public class HomeTotemDetailItem : SlotTypeBase
    {
        public UISprite bg;
        public UILabel level;
        public UILabel add;
        public UILabel need;

        HomeTotemDetailAdapter homeTotemDetailAdapter { get { return GridData as HomeTotemDetailAdapter; } }

        public override UIWidget ElementBG
        {
            get
            {
                return GetComponent<UIWidget>();
            }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            // do/while(false) is a breakable block: any break falls through to hiding the row and
            // returning false.
            do
            {
                if (homeTotemDetailAdapter == null || homeTotemDetailAdapter.homeConfigTotemRecord == null)
                {
                    break;
                }

                level.text = homeTotemDetailAdapter.homeConfigTotemRecord.level.ToString();
                // The background strip shows only on odd levels, giving alternating row shading.
                bg.gameObject.SetActive(homeTotemDetailAdapter.homeConfigTotemRecord.level % 2 == 1);
                add.text = HomeManager.Instance.TotemHeroAdd(homeTotemDetailAdapter.homeConfigTotemRecord);

                HomeTotemLimitRecord recordLimit = TableManager.Instance.home_totem_limit_.GetRecord(homeTotemDetailAdapter.homeConfigTotemRecord.limit_id);
                // If the limit id has no table record, the need label keeps whatever text it had
                // before.
                if (recordLimit != null)
                {
                    need.text = HomeManager.Instance.TotemActiveNeed(recordLimit);
                }

                gameObject.SetActive(true);

                Color color = homeTotemDetailAdapter.myLevel ? Color.white : "a1bbd9".FromHex();
                need.color = add.color = level.color =  color;
                
                return true;
            } while (false);
            gameObject.SetActive(false);
            return false;
        }
    }
}
