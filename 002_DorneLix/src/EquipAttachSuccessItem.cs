/*
 * Shows one suit-bonus row. ShowData sets the star and the text colour for the active or inactive
 * state and hides both effects, and a later PlayAnimation call shows and plays them.
 */
using UnityEngine;

public class EquipAttachSuccessItem : MonoBehaviour
{
    public UILabel details;
    public UISprite active_star;
    public UISprite disactive_star;
    public Animation active_animation;
    public DorneLix.UI.EffectPoint effect_point;

    /// <summary>
    /// Active rows get the brown text colour and inactive rows the gray one; both effects stay
    /// hidden until PlayAnimation.
    /// </summary>
    public void ShowData(bool active, string detail)
    {
        active_star.gameObject.SetActive(active);
        disactive_star.gameObject.SetActive(!active);
        active_animation.gameObject.SetActive(false);
        effect_point.gameObject.SetActive(false);
        details.color = active ? DorneLix.ColorConst.brown_default_color : DorneLix.ColorConst.gray_color;
        details.text = detail;
    }

    public void PlayAnimation()
    {
        active_animation.gameObject.SetActive(true);
        active_animation.Play();
        effect_point.gameObject.SetActive(true);
        effect_point.Play();
    }
}
