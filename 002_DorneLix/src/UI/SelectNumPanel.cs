/*
 * A number picker. Open sets a range, a callback and a start value, and the four buttons step the
 * value by one or ten within that range. The confirm button passes the value and the caller's data
 * to the callback, then clears the panel's state.
 */
using UnityEngine;
using System;

namespace DorneLix.UI
{
    public class SelectNumPanel : Panel
    {
        public delegate void SelectNumDelegate(int select_num, object data);

        public UILabel script_num;
        public UIButton script_btn_add;
        public UIButton script_btn_minus;
        public UIButton script_btn_double_add;
        public UIButton script_btn_double_minus;
        public BtnYellow script_btn_ok;

        private SelectNumDelegate dele_ = null;
        private object dele_data_ = null;
        private int min_ = 0;
        private int max_ = 0;
        private int number_ = 0;

        /// <summary>
        /// The setter clamps into [min_, max_] and updates the label; if min_ exceeds max_, the
        /// result is min_. Example: with range 1..20, setting 25 gives 20 and setting -4 gives 1.
        /// </summary>
        private int SelectValue
        {
            set
            {
                number_ = Math.Max(Math.Min(value, max_), min_);
                script_num.text = number_.ToString();
            }

            get { return number_;}
        }

        protected override void OnEventSetup()
        {
            script_btn_ok.BtnClick = OnConfirmButtonClick;
            UIEventListener.Get(script_btn_add.gameObject).onClick += OnAddButtonClick;
            UIEventListener.Get(script_btn_minus.gameObject).onClick += OnMinusButtonClick;
            UIEventListener.Get(script_btn_double_add.gameObject).onClick += OnDoubleAddButtonClick;
            UIEventListener.Get(script_btn_double_minus.gameObject).onClick += OnDoubleMinusButtonClick;
        }

        public void Open(SelectNumDelegate dele, object data, int min, int max, int default_value = -1)
        {
            // The bounds must be set before SelectValue is assigned, since the setter clamps
            // against them.
            dele_ = dele;
            dele_data_ = data;
            min_ = min;
            max_ = max;
            // The default of -1 lies outside any range starting at 0 or above, so the picker then
            // starts at max; for example, Open(d, x, 1, 20) shows 20.
            if (default_value < min || default_value > max)
                SelectValue = max;
            else
                SelectValue = default_value;
            Show = true;
        }

        private void Close()
        {
            Show = false;
            dele_ = null;
            dele_data_ = null;
            // number_ is not reset here; the next Open assigns it again.
            min_ = max_ = 0;
        }

        private void OnConfirmButtonClick(GameObject go)
        {
            // The callback runs before Close, which nulls it.
            if (dele_ != null)
                dele_(SelectValue, dele_data_);
            Close();
        }

        private void OnAddButtonClick(GameObject go)
        {
            SelectValue = SelectValue + 1;
        }

        private void OnMinusButtonClick(GameObject go)
        {
            SelectValue = SelectValue - 1;
        }

        private void OnDoubleAddButtonClick(GameObject go)
        {
            // Clamped like every step: at 15 with max 20 this gives 20, not 25.
            SelectValue = SelectValue + 10;
        }

        private void OnDoubleMinusButtonClick(GameObject go)
        {
            SelectValue = SelectValue - 10;
        }
    }
}
