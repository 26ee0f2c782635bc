/*
 * Plays the resource-gain burst: it hides every item, then starts each one in array order 0.05 s
 * apart, passing the index that varies its start offset and flip. Run it as a coroutine.
 */
using UnityEngine;
using System.Collections;
using DorneLix.Audio;

namespace DorneLix.UI
{
    /// <summary>
    /// 暂时为采集资源获得飘莹石播放动画
    /// </summary>
    public class HomeGetResourceAnimation : MonoBehaviour
    {
        public ResourceItemAnimation[] items;

        public IEnumerator PlayAnimation(string spriteName, Transform playTo, Transform parent)
        {
            for (int i = 0; i < items.Length; i++)
            {
                items[i].gameObject.SetActive(false);
            }
            for (int i = 0; i < items.Length; i++)
            {
                items[i].PlayItemAnimation(spriteName, playTo, parent, i);
                yield return new WaitForSeconds(0.05f);
            }
        }
    }
}
