/*
 * Shows and edits one switch setting row. Refresh reads the name and current value for Data.key
 * from the nearest SwitchOnoffPanel above it, and NotifySubmit parses the label text and writes
 * the number back through the same panel.
 */
using UnityEngine;
using System;
using proto;

namespace DorneLix.UI
{
    public class SlotSwitchOnOffItemData
    {
        public SwitchOnoffKey key;
        public int value;
    }

    public class SlotSwitchOnOffItem : SlotTypeBase
    {
        public UILabel script_text;
        public UILabel script_input_label;
        public BtnYellow script_btn_yellow;

        public UIEventListener.VoidDelegate Click
        {
            set { this.script_btn_yellow.BtnClick = value; }
        }

        public SlotSwitchOnOffItemData Data
        {
            get { return this.GridData as SlotSwitchOnOffItemData; }
        }

        public override bool BindData(object data)
        {
            this.GridData = data;
            this.Refresh();
            return true;
        }

        private void Refresh()
        {
            this.gameObject.SetActive(true);
            // GetComponentInParent searches this object and its ancestors. Without a panel the row
            // is shown but its labels keep their previous text.
            SwitchOnoffPanel panel = this.transform.GetComponentInParent<SwitchOnoffPanel>();
            if (panel != null)
            {
                SwitchOnoffKey key = Data.key;
                script_text.text = panel.getSwitchOnoffName(key);
                script_input_label.text = panel.getSwitchOnoffValue(key).ToString();
            }
        }

        public void NotifySubmit()
        {
            int value = 0;
            // Text that doesn't parse as an Int32, such as "abc" or an empty label, skips the
            // update entirely.
            if(Int32.TryParse(script_input_label.text,out value) == true)
            {
                SwitchOnoffPanel panel = this.transform.GetComponentInParent<SwitchOnoffPanel>();
                if (panel != null)
                {
                    SwitchOnoffKey key = Data.key;
                    panel.setSwitchOnoffValue(key,value);
                }
            }
        }
    }
}
