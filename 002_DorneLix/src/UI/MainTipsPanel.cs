/*
 * Panel that shows a function's name, opening level and reward text from the function-config table
 * for the id passed to Open. An unknown id leaves the previous labels in place.
 */
using DorneLix.Locale;

namespace DorneLix.UI
{
    using DorneLix.Table;
    using UnityEngine;

    public class MainTipsPanel : Panel
    {
        public Transform hoder;
        public UILabel function_name;
        public UILabel Function_open_level;
        public UILabel Award_details;

        protected override void OnEventSetup()
        {

        }

        public void Open(int function_id)
        {
            Show = true;
            ShowFunctionData(function_id);
        }

        public void Close()
        {
            Show = false;
        }

        void ShowFunctionData(int function_id)
        {
            var records = TableManager.Instance.function_config_;
            var record = records.GetRecord(function_id);
            if (record == null)
                return;
            function_name.text = StringTable.getValue(record.name);
            Function_open_level.text = string.Format(Text.guild_far_open_tips, record.open_level);
            Award_details.text = StringTable.getValue(record.award_detail);


            // Reward text whose label height exceeds 40 is left-aligned; shorter text stays
            // centred.
            if (Award_details.localSize.y > 40)
            {
                Award_details.alignment = NGUIText.Alignment.Left;
            }
            else
            {
                Award_details.alignment = NGUIText.Alignment.Center;
            }
        }


    }
}
