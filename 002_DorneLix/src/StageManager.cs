using System;
using proto;
using DorneLix.Scene;

namespace DorneLix
{
    /// <summary>
    /// Starting a stage battle and going back to the main scene after one. Also keeps the material
    /// a jump to a stage was made for (hero talent or equip refine short of it), so the stage
    /// panels can show how much of it the player has and lead back when there is enough.
    /// </summary>
    public class StageManager
    {
        public class MaterialHyperJumpData
        {
            /// <summary>
            /// The hero whose talent needs the material; -1 for none.
            /// </summary>
            public int heroId = -1;
            /// <summary>
            /// The equipment whose refine needs it; null for none.
            /// </summary>
            public EquipItemAdapter equipItem = null;
            public table.AwardType awardType;
            public int itemId = -1;
            public int itemCnt = 0;
        }

        private static StageManager s_instance = new StageManager();
        public static StageManager Instance { get { return s_instance; } }

        public MaterialHyperJumpData mMaterialHyperJumpData = new MaterialHyperJumpData();

        /// <summary>
        /// The stage panel was opened by a material jump.
        /// </summary>
        public bool IsMaterialHyperJumpToStageDetailPanel = false;

        public void CleanUp()
        {
            ResetMaterialHyperJumpData();
        }

        public void ResetMaterialHyperJumpData()
        {
            mMaterialHyperJumpData = new MaterialHyperJumpData();
            IsMaterialHyperJumpToStageDetailPanel = false;
        }

        /// <summary>
        /// A material is sought and there is a panel to go back to with it.
        /// </summary>
        public bool MaterialHintCondition()
        {
            return mMaterialHyperJumpData.itemId > 0 && mMaterialHyperJumpData.itemCnt > 0 &&
                (mMaterialHyperJumpData.heroId != -1 || mMaterialHyperJumpData.equipItem != null);
        }

        public bool IsShowMaterialHint()
        {
            return IsMaterialHyperJumpToStageDetailPanel && MaterialHintCondition();
        }

        /// <summary>
        /// Sends the challenge when the line-up it fights with has a hero; otherwise the line-up
        /// opens for the player to fill.
        /// </summary>
        public void DoChallenge(table.StageRecord stage_record, Action send_challenge, LineUpType line_up_type = default(LineUpType))
        {
            if (LineUpManager.Instance.GetLineUpValidHero(line_up_type) <= 0)
            {
                LineUpManager.Instance.OpenLineUp(line_up_type);
                return;
            }
            send_challenge();
        }

        /// <summary>
        /// Ends the battle and loads the main scene.
        /// </summary>
        public void BackToMain(StageResultData result)
        {
            BattleSceneManager.Instance.EndBattle();
            SceneManager.Instance.Load<MainScene>();
        }
    }
}
