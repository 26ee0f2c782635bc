/*
 * Shows the stage objective text in emotionPanel. On show, it pauses battle time unless the battle
 * is multiplayer, reads aimDes, and clears and rebuilds the text. On hide, it clears the text
 * again and, in single-player, unpauses. The close button simply hides the panel.
 */
using UnityEngine;
using DorneLix.Util;

namespace DorneLix.UI
{
	public class StageAimPanel : Panel {

		public GameObject btnClose;
        public EmotionPanel emotionPanel;
        public string des ;
        private float offset = 0;
        public int lineHeight = 42;//一行的高度
        public int maxLine = 3;// 超过几行则调整父类高度

        protected override void OnEventSetup()
        {
            UIEventListener listener = UIEventListener.Get(btnClose);
            listener.onClick = delegate(GameObject go)
            {
                Show = false;
            };
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            if(!BattlefieldManager.Instance.Multiplayer)
            {
                BattleTimeManager.Instance.pause = true;
            }
            des = BattleSceneManager.Instance.aimDes;
            ModifyDes();
        }

        protected override void OnInvisible()
        {
            Reset();
            if(!BattlefieldManager.Instance.Multiplayer)
            {
                BattleTimeManager.Instance.pause = false;
            }
        }

        /// <summary>
        /// Destroys every child of emotionPanel. Unity defers Destroy to the end of the frame, so
        /// childCount stays stable while this loop runs.
        /// </summary>
        void Reset()
        {
            for (int i = 0; i < emotionPanel.transform.childCount; i++)
            {
                Destroy(emotionPanel.transform.GetChild(i).gameObject);
            }
        }

        /// <summary>
        /// The vertical offset is half the label template's height minus 10, so a height of 84
        /// gives 32. If no EmotionItem is found, the previous offset is reused.
        /// </summary>
        void ShowText()
        {
            emotionPanel.AddInfo(des);
            EmotionItem item = emotionPanel.gameObject.GetComponentInChildren<EmotionItem>();
            if(item)
            {
                offset = item.labelTemplate.height/2 - 10;
            }
            emotionPanel.transform.localPosition = new Vector3(emotionPanel.transform.localPosition.x, offset, 0);
        }

        /// <summary>
        /// Can also be run from the component's context menu in the editor.
        /// </summary>
        [ContextMenu("ModifyDes")]
        void ModifyDes()
        {
            Reset();
            ShowText();
        }
	}
}
