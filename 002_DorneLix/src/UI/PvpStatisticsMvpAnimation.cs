/*
 * Shows the MVP overlay. It instantiates a portrait for the given player under playerHoder and
 * sets the name label. The close hint and collider stay disabled for a configured number of
 * seconds. After that, a guide for this overlay is resumed or triggered.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.UI;
using proto;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class PvpStatisticsMvpAnimation : MonoBehaviour {

        public GameObject playerHoder;
        public UILabel palyerName;
        public UILabel close_tips;
        public BoxCollider close_box;

        /// <summary>
        /// Replaces any previous click handler on the close box instead of adding to it.
        /// </summary>
        public UIEventListener.VoidDelegate CloseClick
        {
            set
            {
                UIEventListener.Get(close_box.gameObject).onClick = value;
            }
        }

        public void OpenMvpAnimation(GameObject go, PlayStatistic playStatistic)
        {
            this.gameObject.SetActive(true);

            // Each call instantiates a new portrait into the holder; nothing here removes
            // portraits created by earlier calls.
            GridMainHeroSquare mainHero = UICommon.InstantiatePrefabToHolder(go, playerHoder.transform).GetComponent<GridMainHeroSquare>();
            if (mainHero != null)
            {
                DorneLix.Adam.BattlePlayer playerInfo = BattlefieldManager.Instance.player.GetPlayer(playStatistic.guid);
                BasicUserInfo info = new BasicUserInfo();
                info.show_hero = playerInfo.portrait;
                info.name = playerInfo.playerName;
                mainHero.BindData(info);

                palyerName.text = playerInfo.playerName;
            }

            StartCoroutine(OpenTips());
        }

        IEnumerator OpenTips()
        {
            close_tips.gameObject.SetActive(false);
            close_box.enabled = false;

            // Waits G_PVP_MVP_WAITING_TIME whole seconds, defaulting to 0, before closing is
            // allowed.
            int waitTime = TableManager.Instance.GetGlobalInt("G_PVP_MVP_WAITING_TIME", 0);

            for (int i = 0; i < waitTime; ++i)
            {
                yield return new WaitForSeconds(1);
            }

            close_tips.gameObject.SetActive(true);
            close_box.enabled = true;
            yield return null;
            List<int> param = new List<int>();
            // The guide key is the class name; the special guide is checked only when no guide was
            // resumed.
            if (GuideManager.Instance.GuideResumeCheck(GetType().Name, param))
            {
                yield break;
            }
            GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, param, true, false, true);

            yield break;
        }
    }
}
