using System;
using System.Collections.Generic;
using proto;
using DorneLix.UI;

namespace DorneLix
{
    /// <summary>
    /// Shows what MSG_SC_SystemAwardTips awards. A panel that plays its own animation first
    /// registers the kinds of popup it wants; the next tips are then split into those popups and
    /// wait for PlayAnimations. Without a registration the reward panel opens at once.
    /// </summary>
    public class SystemAwardManager
    {
        private static SystemAwardManager s_instance = new SystemAwardManager();
        public static SystemAwardManager Instance { get { return s_instance; } }

        private List<Type> registered_ = new List<Type>();
        private List<AnimationItem> items_ = new List<AnimationItem>();

        public void CleanUp()
        {
            registered_.Clear();
            items_.Clear();
        }

        public void Register(Type[] animation_types)
        {
            registered_.Clear();
            registered_.AddRange(animation_types);
        }

        public void Parse(MSG_SC_SystemAwardTips message)
        {
            if (registered_.Count == 0)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<RewardControlPanel>((p) =>
                {
                    (p as RewardControlPanel).Open(message);
                }, false, false));
                return;
            }

            foreach (Type type in registered_)
            {
                var item = System.Activator.CreateInstance(type) as AnimationItem;
                if (item is PowerUpgradeAnimationPlay)
                {
                    if (message.compbat_power_after == message.compbat_power_before) continue;
                    (item as PowerUpgradeAnimationPlay).AddData(message.compbat_power_after, message.compbat_power_before);
                }
                else if (item is TipsAwardAnimationPlay)
                {
                    if (message.tips.Count == 0) continue;
                    (item as TipsAwardAnimationPlay).AddData(message.tips);
                }
                else if (item is PropRewardAnimationPlay)
                {
                    if (message.awards.Count == 0) continue;
                    (item as PropRewardAnimationPlay).AddData(message.awards);
                }
                else
                {
                    continue;
                }
                item.index = items_.Count;
                items_.Add(item);
            }
            registered_.Clear();
        }

        /// <summary>
        /// Plays the waiting popups in the order they were registered.
        /// </summary>
        public void PlayAnimations()
        {
            var items = new List<AnimationItem>(items_);
            items_.Clear();
            foreach (var item in items)
            {
                item.PlayAniamtion();
            }
        }
    }
}
