/*
 * Inspector-serialized list that pairs UI widgets with integer indices; the component itself has
 * no behaviour.
 */
using System;
using DorneLix;
using UnityEngine;

public class NewGuideWidget : MonoBehaviour
{
    [Serializable]
    public class NewGuideItem
    {
        public UIWidget widget;
        public int index;
    }

    public NewGuideItem[] guide_item_array;

}
