/*
 * Attribute comparison pane. enablePredict toggles between the predicted-values grid and the max
 * grid. UpdateArrowPosition places the arrow between the widest current-value label and the
 * predicted column, then sets its tween to slide tweenOffset to the right.
 */
namespace DorneLix.UI.Strengthen
{
    using UnityEngine;
    public class AttrPane : MonoBehaviour
    {
        public UILabel[] origins;
        public UILabel[] predicts;
        public UIGrid predictGrid;
        public UIGrid maxGrid;
        public UISprite arrow;
        public float tweenOffset = 6f;

        public bool enablePredict
        {
            set
            {
                predictGrid.gameObject.SetActive(value);
                maxGrid.gameObject.SetActive(!value);
            }
        }

        [ContextMenu("UpdateArrowPosition")]
        public void UpdateArrowPosition()
        {
            if (arrow.gameObject.activeSelf)
            {
                // Finds the label whose right edge (x plus width) is furthest right; with no
                // labels maxXT stays null and nothing moves.
                float maxX = float.MinValue;
                Transform maxXT = null;
                for (int i = 0; i < origins.Length; i++)
                {
                    var tmp = origins[i].transform.localPosition.x + origins[i].width;
                    if (tmp > maxX)
                    {
                        maxX = tmp;
                        maxXT = origins[i].transform;
                    }
                }
                if (null != maxXT)
                {
                    // The edge is converted through world space into the arrow's parent
                    // coordinates.
                    var pos = maxXT.parent.TransformPoint(new Vector3(maxX, 0f, 0f));
                    pos = arrow.transform.parent.InverseTransformPoint(pos);
                    var arrowHalfW = arrow.width * 0.5f;
                    var step1 = pos.x - tweenOffset + arrowHalfW;
                    var step3 = predicts[0].transform.parent.localPosition.x - tweenOffset - arrowHalfW;
                    // The arrow sits halfway between the two limits but never past step3; example:
                    // step1 = 10 and step3 = 50 gives 30, while step1 = 60 and step3 = 50 gives
                    // 50.
                    var step2 = Mathf.Min(step1 + (step3 - step1) * 0.5f, step3);
                    var arrowPos = arrow.transform.localPosition;
                    arrowPos.x = step2;
                    arrow.transform.localPosition = arrowPos;
                    var tween = arrow.GetComponent<TweenPosition>();
                    if (null != tween)
                    {
                        tween.from = arrowPos;
                        tween.to = new Vector3(arrowPos.x + tweenOffset, arrowPos.y, arrowPos.z);
                    }
                }
            }
        }
    }
}
