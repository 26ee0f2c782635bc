// Stand-in for the NGUI plug-in's AnimatedAlpha: an alpha that an animation sets, handed each frame to the widget
// or panel on the same object.
using UnityEngine;

public class AnimatedAlpha : MonoBehaviour
{
    public float alpha = 1f;

    UIRect mRect;

    void OnEnable()
    {
        mRect = GetComponent<UIRect>();
        LateUpdate();
    }

    void LateUpdate()
    {
        if (mRect != null) mRect.alpha = alpha;
    }
}
