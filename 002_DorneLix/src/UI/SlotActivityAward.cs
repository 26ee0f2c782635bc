/*
 * A list slot that shows one fake award inside a GridAward copied from a template.
 * SetupPrefabGameObject has to run before BindData, because BindData calls into the award
 * component it creates. Binding succeeds only if the data is a Fake_award and the award grid both
 * accepts it and reports itself valid.
 */
using UnityEngine;
using proto;
using DorneLix.Locale;
using table;

namespace DorneLix.UI
{
    public class SlotActivityAward : SlotTypeBase
    {
        public Transform award_pos_;
        public UIEventListener.VoidDelegate IconClick { set { award_.IconClick = value; } }
        public FakeAwardStruct.Fake_award ResultAward { get { return GridData as FakeAwardStruct.Fake_award; } }
        GridAward award_;
        public UISprite sp_bg_;

        public void SetupPrefabGameObject(GameObject template_grid_award)
        {
            award_ = UICommon.InstantiatePrefabGameObjectComponent<GridAward>(template_grid_award, award_pos_);
        }
    
        /// <summary>
        /// Valid requires both bound data and a component created by SetupPrefabGameObject.
        /// </summary>
        public override bool Valid { get { return GridData != null && award_ != null; } }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            // The checks short-circuit in order: wrong data type, a rejected bind or an invalid
            // award each return false without calling Refresh.
            if (ResultAward != null
                && award_.BindData(new GridAward.AwardInfo(ResultAward.item_type, ResultAward.item_id, ResultAward.item_num))
                && award_.Valid)
            {
                Refresh();
                return true;
            }
            return false;
        }

        void Refresh()
        {
            if (Valid)
            {
                // The background sprite is shown only when the award's item type is kAwardNone.
                sp_bg_.gameObject.SetActive(ResultAward.item_type == (int)eAwardType.kAwardNone);
                gameObject.SetActive(true);
            }
        }
    }
}
