/*
 * A name, level and guild bar that follows a world target. Create takes a pooled instance under
 * the status bar root, resets its local transform and calls Setup. Setup wraps each text in an
 * NGUI colour tag chosen by InfoType and binds the follow target with the given offset.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class InfomationBarPanel : MonoBehaviour
    {
		public UIPanel		panel;
		public UILabel		lbName;
		public UILabel		lbLevel;
		public UIFollowTarget	followTarget;
		public UILabel 		lbGuildName;
		public UILabel		lbTitle;

		public static InfomationBarPanel Create(Transform target, string name, int level, string guildName, string title, Vector3 offset, InfoType type)
        {
			// The local transform is reset after spawning so that the follow target alone places
			// the bar.
			Transform barTransform = SpawnPoolManager.Instance.uiPool.SpawnUI((int)UIPoolPrefabType.INFOTIPS, UIManager.Instance.statusBarRoot);
			
			barTransform.localPosition = Vector3.zero;
			barTransform.localRotation = Quaternion.identity;
			barTransform.localScale = Vector3.one;

            var bar = barTransform.GetComponent<InfomationBarPanel>();
            return bar.Setup(target, name, level, guildName, title, offset, type);
        }

        /// <summary>
        /// Hide and Show change only the panel alpha; the object stays active and keeps following
        /// its target.
        /// </summary>
        public void Hide()
        {
            panel.alpha = 0;
        }

        public void Show()
        {
            panel.alpha = 1;
        }
	
        public enum InfoType
        {
            LOCAL,
            OTHER,
        }
        InfoType mInfoType = InfoType.LOCAL;

        /// <summary>
        /// 显示的是主角的名字，还是别人的名字。
        /// 目前主角的名字显示蓝色。
        /// </summary>
        private string Format(InfoType type)
        {
            if (type == InfoType.LOCAL)
            {
                // The text goes into {0} inside an NGUI colour tag that is closed by [-].
                return "[66d4f4ff]{0}[-]";
            }
            else
            {
                return "[ce914aff]{0}[-]";
            }
        }

        InfomationBarPanel Setup(Transform target, string name, int level, string guildName, string title, Vector3 offset, InfoType type)
        {
            lbName.text = string.Format(Format(type), name);
            lbLevel.text = string.Format(Format(type), string.Format("Lv.{0}", level));
            panel.alpha = 1f;

            // A null or empty guild name hides the guild label and leaves its old text in place.
            bool noGuildName = string.IsNullOrEmpty(guildName);
            lbGuildName.gameObject.SetActive(!noGuildName);

            if (!noGuildName)
            {
                lbGuildName.text = string.Format(Format(type), guildName);
            }

		    mInfoType = type;
            followTarget.SetTarget(target, Vector2.zero, offset);
            return this;
        }
	}
}
