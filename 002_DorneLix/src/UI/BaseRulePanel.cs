/*
 * Builds a numbered rule list from three string-table entries. Each line of the content text
 * becomes one row cloned from the item template. The row is numbered from the matching line of the
 * index list in the given format, or from a 1-based counter when that line is missing or empty.
 * Blank content lines give empty rows and do not advance the number.
 */
using System;
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    public class BaseRulePanel : Panel
    {
        public string indexStyleKey;
        public string indexListKey;
        public string contentKey;

        public GameObject item;

        public GameObject list;

        protected override void OnEventSetup()
        {
            var arrayContent = Table.StringTable.getUiValue(contentKey).Split('\n');
            var arrayIndex = Table.StringTable.getUiValue(indexListKey).Split('\n');
            var indexStyle = Table.StringTable.getUiValue(indexStyleKey);
            var index = 0;

            // Rows start at the template's own height, and each filled row moves the next one down
            // by the printed height of its text.
            var startPosY = item.transform.localPosition.y;

            var offsetY = item.transform.localPosition.y;

            foreach (var v in arrayContent)
            {
                var obj = UICommon.InstantiatePrefabToHolder(item, list.transform, 1f,0f,0);
                obj.SetActive(true);

                var lb1 = obj.transform.FindChild("index").GetComponent<UILabel>();
                var lb2 = obj.transform.FindChild("content").GetComponent<UILabel>();

                if (v.Trim() == string.Empty)
                {
                    lb1.text = string.Empty;
                    lb2.text = string.Empty;

                    obj.transform.localPosition = new Vector3(0, startPosY, 0f);
                    // A blank row moves the next row by the template's starting y rather than by a
                    // text height.
                    startPosY += offsetY;
                }
                else
                {
                    lb1.text = string.Format(indexStyle, index < arrayIndex.Length && arrayIndex[index].Length > 0 ? arrayIndex[index] : (index + 1).ToString());
                    lb2.text = v;
                    obj.transform.localPosition = new Vector3(0, startPosY, 0f);
                    startPosY -= lb2.printedSize.y;

                    ++index;
                }
            }
        }
    }
}
