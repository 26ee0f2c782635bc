/*
 * Extends NGUI UIScrollView with a reading of where the panel's clip centre sits inside the
 * content bounds, as a fraction per axis; with no UIPanel or flat bounds it returns (0, 0).
 */
using UnityEngine;

public static class UIScrollViewExtension {
  /// <summary
  ///  这个返回值 可设置拖动条 的进度条
  /// -1 (0,0) 左下
  ///  0 (0.5 0.5) 中心
  ///  1 (1 1) 右上
  /// </summary
  public static Vector2 GetDragAmount(this UIScrollView scroll) {
    Vector2 click_dragger_pos = new Vector2(0, 0);
    UIPanel panel = scroll.GetComponent<UIPanel>();
    if (panel == null) {
      return click_dragger_pos;
    }
    Bounds bounds = scroll.bounds;
    if (bounds.min.x == bounds.max.x || bounds.min.y == bounds.max.y) {
      return click_dragger_pos;
    }
    Vector4 clip = panel.finalClipRegion;
    float halfWidth = clip.z * 0.5f;
    float halfHeight = clip.w * 0.5f;
    float bxma = bounds.min.x + halfWidth;
    float bxmi = bounds.max.x - halfWidth;
    float bxym = bounds.min.y + halfHeight;
    float bxmy = bounds.max.y - halfHeight;
    if (panel.clipping == UIDrawCall.Clipping.SoftClip) {
      bxma -= panel.clipSoftness.x;
      bxmi += panel.clipSoftness.x;
      bxym -= panel.clipSoftness.y;
      bxmy += panel.clipSoftness.y;
    }

    // Example: bounds x 0..1000, clip width 400, centre 500: bxma 200, bxmi 800, span 600, x =
    // 0.5. spanY is negative for tall content, so y is 0 at the top end and 1 at the bottom.
    float spanX = bxmi - bxma;
    float spanY = bxym - bxmy;
    click_dragger_pos.x = spanX == 0f ? 0f : ((clip.x) - bxma) / spanX;
    click_dragger_pos.y = spanY == 0f ? 0f : (clip.y - bxmy) / spanY;
    return click_dragger_pos;
  }
}
