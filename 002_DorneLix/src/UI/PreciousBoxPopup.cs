/*
 * Shows a detail popup for one award box. RefreshPopup fills the icon, name, quality and
 * description from the award box table. For a locked box it then shows the unlock duration with an
 * open label, unless another box in the same system is counting down; an opening box, or a locked
 * box while another counts, shows a diamond cost with an open-now label instead. The button asks
 * the server either to start the countdown or, when diamonds suffice, to open immediately. Tapping
 * boxCollider closes the popup.
 */
using UnityEngine;
using proto;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class PreciousBoxPopup : MonoBehaviour
    {
        public GameObject boxCollider;
        public UISprite icon;
        public UILabel boxName;
        public UILabel boxQualityName;
        public UILabel boxDetail;
        public UILabel timeDetail;
        public UILabel moneyNum;
        public BtnYellow btn;

        private PreciousBoxItemAdapter preciousBoxItemAdapter;

        private void Awake()
        {
            // Tapping the backdrop collider only hides the popup and sends nothing.
            UIEventListener.Get(boxCollider).onClick = delegate(GameObject go)
            {
                gameObject.SetActive(false);
            };
        }

        public void RefreshPopup(PreciousBoxItemAdapter mPreciousBoxItemAdapter)
        {
            preciousBoxItemAdapter = mPreciousBoxItemAdapter;
            if (preciousBoxItemAdapter == null || preciousBoxItemAdapter.awardBoxInfo == null)
            {
                gameObject.SetActive(false);
                return;
            }
            gameObject.SetActive(true);
            table.AwardBoxRecord award_box_info = TableManager.Instance.award_box_.GetRecord(preciousBoxItemAdapter.awardBoxInfo.id);
            // Without a table record the popup is already visible, but its labels keep their
            // previous text and the button is not rebound.
            if(award_box_info == null)
            {
                return;
            }

            icon.spriteName = award_box_info.icon;
            // Resizes the sprite to the new icon's native pixel size, since box icons can differ
            // in size.
            icon.MakePixelPerfect();
            boxName.text = StringTable.getValue(award_box_info.name);
            boxQualityName.text = StringTable.getValue(award_box_info.quality_name);
            boxDetail.text = StringTable.getValue(award_box_info.desc);

            switch (preciousBoxItemAdapter.awardBoxInfo.state)
            {
                case AwardBoxState.ABS_NONE:
                    break;
                case AwardBoxState.ABS_NOT_OPEN:
                    // Another box in this system is already counting down, so instead of a start
                    // option the diamond cost for opening now is offered.
                    if (preciousBoxItemAdapter.OneBoxIsCounting)
                    {
                        MoneyDetail();
                    }
                    else
                    {
                        TimeDetail(preciousBoxItemAdapter.awardBoxInfo, award_box_info.unlock_time);
                    }
                    break;
                case AwardBoxState.ABS_OPENING:
                    MoneyDetail();
                    break;
                case AwardBoxState.ABS_OPEN_FINISH:
                    break;
                default:
                    break;
            }
            // Reassigned on every refresh. BtnClick reads the stored adapter at click time, so it
            // always acts on the box shown last.
            btn.BtnClick = BtnClick;
        }

        private void BtnClick(GameObject go)
        {
            if(preciousBoxItemAdapter.awardBoxInfo == null)
            {
                return;
            }
            // Uses the same split as RefreshPopup: a locked box with no other countdown starts its
            // own countdown; otherwise an opening box (or a locked box while another counts) is
            // opened with diamonds. ABS_NONE and ABS_OPEN_FINISH do nothing.
            if(preciousBoxItemAdapter.awardBoxInfo.state == AwardBoxState.ABS_NOT_OPEN &&
                !preciousBoxItemAdapter.OneBoxIsCounting)
            {
                PreciousBoxManager.Instance.Send_MSG_CS_AwardBoxBeginCounting((int)preciousBoxItemAdapter.awardBoxSystemType, preciousBoxItemAdapter.box_index);
                gameObject.SetActive(false);
            }
            else if ((preciousBoxItemAdapter.awardBoxInfo.state == AwardBoxState.ABS_NOT_OPEN && preciousBoxItemAdapter.OneBoxIsCounting)||
                preciousBoxItemAdapter.awardBoxInfo.state == AwardBoxState.ABS_OPENING)
            {
                // When IsMoneyEnough returns false, no request is sent and the popup stays open.
                if(UserManager.Instance.IsMoneyEnough(table.MoneyType.DIAMOND, PreciousBoxManager.Instance.BoxOpenNeedDiamondNum(preciousBoxItemAdapter)))
                {
                    PreciousBoxManager.Instance.Send_MSG_CS_AwardBoxOpen(((int)preciousBoxItemAdapter.awardBoxSystemType), preciousBoxItemAdapter.box_index);
                    gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Time mode: shows the unlock duration, hides the diamond cost, and labels the button with
        /// the D_AWARD_BOX_OPEN string.
        /// </summary>
        private void TimeDetail(AwardBoxInfo awardBoxInfo, int needTime)
        {
            timeDetail.gameObject.SetActive(true);
            moneyNum.gameObject.SetActive(false);
            timeDetail.text = PreciousBoxManager.Instance.TimeDetail(needTime);
            btn.LabelText = StringTable.getValue("D_AWARD_BOX_OPEN");
        }

        /// <summary>
        /// Diamond mode: the cost comes from the manager for the stored adapter, and the button
        /// gets the D_AWARD_BOX_OPEN_NOW label.
        /// </summary>
        private void MoneyDetail()
        {
            timeDetail.gameObject.SetActive(false);
            moneyNum.gameObject.SetActive(true);
            moneyNum.text = PreciousBoxManager.Instance.BoxOpenNeedDiamondNum(preciousBoxItemAdapter).ToString();
            btn.LabelText = StringTable.getValue("D_AWARD_BOX_OPEN_NOW");
        }
    }
}
