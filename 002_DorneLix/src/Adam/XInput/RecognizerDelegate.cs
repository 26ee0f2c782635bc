/*
 * Lets a gesture begin only if every non-null, enabled delegate in the list allows it; the check
 * stops at the first refusal, skips null or disabled entries and allows everything for an empty
 * list.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.Adam.XInput
{
    public class RecognizerDelegate : GestureRecognizerDelegate
    {
        public List<GestureRecognizerDelegate> delegates;

        public override bool CanBegin(Gesture gesture, FingerGestures.IFingerList touches)
        {
            for (int i = 0; i < delegates.Count; ++i)
            {
                GestureRecognizerDelegate recognizer = delegates[i];
                if (null != recognizer && recognizer.enabled && !recognizer.CanBegin(gesture, touches))
                    return false;
            }
            return true;
        }
    }
}
