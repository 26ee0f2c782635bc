/*
 * Opens the arena skill preview. It hides the attribute labels, then lists one
 * SlotSurvivalSkillPreviewItem for each distinct skill type in the lineup skill table. Items are
 * reused across opens by their index key, and each gets stage_type set before BindData. The scroll
 * view is laid out once after all items are bound.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;
using table;
using DorneLix.Table;
using divine;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    /// <summary>
    /// 擂台技能预览界面
    /// </summary>
    public class SurvivalSkillsPreviewPanel : Panel
    {
        public UILabel[] attributes;
        public UIGrid attribute_grid;
        public ContainerScrollView container_scroll_view;
        public GameObject temp;
        public Transform flag;

        protected override void OnEventSetup()
        {
            container_scroll_view.Init(temp, 1, 0, 0);
            container_scroll_view.SetCanScrollFlag(flag);
        }

        public void Open()
        {
            Show = true;
            AttributeAdd();
            ShowData();
        }

        private void AttributeAdd()
        {
            for (int i = 0; i < attributes.Length; ++i)
            {
                attributes[i].gameObject.SetActive(false);
            }

            attribute_grid.repositionNow = true;
            attribute_grid.Reposition();
        }

        private void ShowData()
        {
            // Hiding everything first keeps elements left over from an earlier, longer list out of
            // view. Each reused item shows itself again in BindData.
            container_scroll_view.HideAll();
            List<LineupSkillRecord> skill_names = TableManager.Instance.line_up_skill_.RecordList;
            List<int> skill_types = new List<int>();
            // Types keep their first-seen order. For example, table types 3, 1, 3, 2 give 3, 1, 2,
            // so elements "0", "1" and "2" get stage types 3, 1 and 2.
            for (int j = 0; j < skill_names.Count; ++j)
            {
                if (!skill_types.Contains(skill_names[j].type))
                {
                    skill_types.Add(skill_names[j].type);
                }
            }

            for (int i = 0; i < skill_types.Count; ++i)
            {
                SlotSurvivalSkillPreviewItem item = container_scroll_view.GetElement<SlotSurvivalSkillPreviewItem>(i.ToString());
                if (item == null)
                {
                    item = container_scroll_view.NewElement<SlotSurvivalSkillPreviewItem>(i.ToString());
                }
                item.stage_type = skill_types[i];
                item.BindData(null);
            }

            container_scroll_view.Reposition(true, true);
        }
    }
}
