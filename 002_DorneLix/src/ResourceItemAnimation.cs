/*
 * Plays one flying resource icon: it shows the icon, sets its sprite and restarts the position,
 * scale and rotation tweens so the icon travels toward a target. The scale tween takes the
 * position tween's duration, so both finish together.
 */
using UnityEngine;

public class ResourceItemAnimation : MonoBehaviour {
    public TweenPosition pointTweenPosition;
    public TweenScale pointTweenScale;
    public TweenRotation pointTweenRotation;
    public UISprite sprite;

    public void PlayItemAnimation(string spriteName, Transform PlayTo, Transform parent, int index)
    {
        gameObject.SetActive(true);
        sprite.spriteName = spriteName;
        sprite.flip = index % 2 == 0 ? UIBasicSprite.Flip.Nothing : UIBasicSprite.Flip.Horizontally;
        sprite.MakePixelPerfect();
        // The index picks the start x offset in a cycle of 0, -40 and +40 (index 4 starts at -40),
        // and only odd indexes are flipped.
        pointTweenPosition.from = index % 3 == 0 ? Vector3.zero : (index % 3 == 1 ?  new Vector3(-40, 0, 0) : new Vector3(40, 0, 0));
        pointTweenPosition.to = PlayTo.localPosition - parent.localPosition;
        pointTweenPosition.ResetToBeginning();
        pointTweenPosition.PlayForward();
        pointTweenScale.duration = pointTweenPosition.duration;
        pointTweenScale.ResetToBeginning();
        pointTweenScale.PlayForward();
        pointTweenRotation.ResetToBeginning();
        pointTweenRotation.PlayForward();
    }
}
