/*
 * Sets a background texture and/or sprite height to fit a number of item lines stacked between
 * fixed top and bottom margins.
 */
using UnityEngine;

/// <summary>
/// 背景框根据items的高度自行计算并改变背景框的高度（比如背景框纹理的脚，头不变，中间伸缩）
/// </summary>
public class BgScaleFollowItems : MonoBehaviour
{
    public UITexture bg_texture;
    public UISprite bg_sprite;
    public int starReserve;
    public int itemHight;
    public int itemsChink;
    public int endReserve;
    /// <summary>
    /// 改变背景框大小
    /// </summary>
    /// <param name="lines"></param>
    public void ChangeBgScale(int lines)
    {
        if (bg_texture)
        {
            // Gaps fall only between lines, so one itemsChink is taken off: 20 + 3*(100+10) - 10 +
            // 30 = 370.
            bg_texture.height = starReserve + lines * (itemHight + itemsChink) - itemsChink + endReserve;
        }
        if (bg_sprite)
        {
            bg_sprite.height = starReserve + lines * (itemHight + itemsChink) - itemsChink + endReserve;
        }
    }
}
