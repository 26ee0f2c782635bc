/*
 * A list slot for one lineup addition record that shows the goal and the property text.
 * AchieveFlag switches between the achieved and unachieved label pairs and the ok mark. BindData
 * accepts only LineupAdditionRecord data and otherwise leaves the slot hidden.
 */
using DorneLix;
using DorneLix.Table;
using UnityEngine;
using table;

namespace DorneLix.UI
{
    public class LineUpGoalBonusItem : SlotTypeBase
    {
        public UILabel script_desc_goal;
        public UILabel lb_desc_goal_unactive;
        public UILabel script_desc_prop_ok;
        public UILabel script_desc_prop;
        
        public UISprite script_ok_flag;

        public LineupAdditionRecord Record
        {
            get
            {
                return GridData as LineupAdditionRecord;
            }

        }


        /// <summary>
        /// Reads Record.desc, so set it only after binding a record; both labels get the same text
        /// and value picks which one is visible.
        /// </summary>
        public bool AchieveFlag
        {
            set
            {
                script_ok_flag.gameObject.SetActive(value);
                script_desc_prop.gameObject.SetActive(!value);
                script_desc_prop_ok.gameObject.SetActive(value);
                script_desc_goal.gameObject.SetActive(value);
                lb_desc_goal_unactive.gameObject.SetActive(!value);
                script_desc_goal.text = StringTable.getValue(Record.desc);
                lb_desc_goal_unactive.text = StringTable.getValue(Record.desc);
            }
        }
    


        public override bool Valid
        {
            get
            {
                return GridData != null && GridData is LineupAdditionRecord;
            }
        }


        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            // Hidden first, so null or a rejected object leaves the slot invisible while GridData
            // still holds it.
            gameObject.SetActive(false);

            if (grid_data is LineupAdditionRecord)
            {
                AchieveFlag = false; 
                script_desc_prop.text = StringTable.getValue(Record.prop_desc);
                script_desc_prop_ok.text = StringTable.getValue(Record.prop_desc);
                gameObject.SetActive(true); 
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
