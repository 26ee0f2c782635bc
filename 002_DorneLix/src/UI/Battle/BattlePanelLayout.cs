/*
 * Mirrors groups of battle HUD widgets between left- and right-hand layouts, using a two-entry
 * setting stored in ShareGlobal. Each Part indexes both the stored list and widgetGroups. Set
 * flips a group only when its recorded habit differs, negating x positions and x scales, and fires
 * BattlePanelLayoutChanged. The first layout is applied at the end of the frame after Start, and
 * ReloadLayout reapplies it on the open BattlePanel.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Adam;

namespace DorneLix.UI.Battle
{
    public class BattlePanelLayout : MonoBehaviour
    {
        public enum Habit
        {
            Left = 0,
            Right,
        }

        public enum Part
        {
            Up = 0,
            Down,
            // The names the fight settings read: the map is in the upper group, the team in the lower
            Map = Up,
            Team = Down,
        }

        [System.Serializable]
        public class WidgetGroup : System.Object
        {
            [System.NonSerialized]
            public Habit habit = Habit.Right;
            public List<Transform> mirroredTransforms;
            public List<Transform> scaleReverses;
        }

        public WidgetGroup[] widgetGroups;

        /// <summary>
        /// Repairs the stored list to exactly two entries, resetting both parts to Right (1)
        /// whenever the count differs.
        /// </summary>
        public static disk_data.ShareGlobal data
        {
            get
            {
                disk_data.ShareGlobal ret = ShareGlobal.disk_share_global_;
                List<int> set = ret.battle_panel_layout;
                if (set.Count != 2)
                {
                    set.Clear();
                    set.Add(1);
                    set.Add(1);
                }
                return ret;
            }
        }

        public static Habit Get(Part part)
        {
            List<int> set = data.battle_panel_layout;
            return (Habit)set[(int)part];
        }

        public static void ReloadLayout()
        {
            BattlePanel panel = UIManager.Instance.GetPanel<BattlePanel>();
            if (null != panel)
            {
                panel.layout.UpdateLayout();
            }
        }

        #region Mono
        void Set(Part part, Habit habit)
        {
            WidgetGroup group = widgetGroups[(int)part];
            // Mirroring is its own inverse, so recording the habit keeps repeated calls from
            // flipping back and forth. For example, x = 120 becomes -120 only on a real change.
            if (habit != group.habit)
            {
                group.habit = habit;

                for (int i = 0, c = group.mirroredTransforms.Count; i < c; ++i)
                {
                    Transform sub = group.mirroredTransforms[i];
                    Vector3 v = sub.localPosition;
                    v.x = -v.x;
                    sub.localPosition = v;
                }

                for (int i = 0; i < group.scaleReverses.Count; ++i)
                {
                    Transform sub = group.scaleReverses[i];
                    float f = -sub.localScale.x;
                    sub.localScale = new Vector3(f, sub.localScale.y, sub.localScale.z);
                }

                GameEvent.Fire(GameEvent.BattlePanelLayoutChanged, habit, part);
            }
        }

        void Start()
        {
            StartCoroutine(InitLayout());
        }

        IEnumerator<YieldInstruction> InitLayout() 
        {
            yield return new WaitForEndOfFrame();
            UpdateLayout();
        }

        void UpdateLayout() 
        {
            List<int> layout = data.battle_panel_layout;
            Set(Part.Up, (Habit)layout[0]);
            Set(Part.Down, (Habit)layout[1]);
        }
        #endregion
    }
}
