/*
 * Fits a star sprite around its text label: setting text re-lays out at the current root width,
 * and Reposition narrows the label by its x offset and sets the root height to the label's height.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class MsgDescStar : MonoBehaviour
    {
        public UISprite script_root;
        public UILabel script_content;

        public string text
        {
            set
            {
                // 更新文字内容之后重排版
                script_content.text = value;
                Reposition(script_root.width);
            }
        }

        public void Reposition(int width)
        { // 重排版, 根据星星下部的文字更的长度
            script_root.width = width;
            script_content.width = width - (int)script_content.transform.localPosition.x;
            script_content.Invalidate(false);
            script_root.height = script_content.height;
        }
    }
}
