namespace DorneLix.Adam
{
    using System.Collections.Generic;

    /// <summary>
    /// The charge of a hero's charge attack. Each charge skill level added holds the charge time
    /// at which it is reached; while the hero charges, the time runs at the motion's speed and the
    /// level rises through the levels whose time has passed and whose SP the hero has.
    /// </summary>
    public class ChargeTimer
    {
        private List<ChargeAttackSkill> mLevels = new List<ChargeAttackSkill>();
        private float mTime;

        /// <summary>The level reached, 0 before the first.</summary>
        public int level { get; private set; }

        /// <summary>How far the charge has come from the level reached to the next one, 1 at the top.</summary>
        public float percentage { get; private set; }

        public bool maximum { get { return mLevels.Count > 0 && level >= mLevels.Count; } }

        /// <summary>The next level's time has passed, but the hero lacks its SP.</summary>
        public bool insufficientSP { get; private set; }

        /// <summary>The charged time at the last Update, 0 while not charging.</summary>
        public float updateTime { get { return mTime; } }

        public void Add(ChargeAttackSkill skill)
        {
            int i = 0;
            while (i < mLevels.Count && mLevels[i].level < skill.level)
            {
                ++i;
            }
            mLevels.Insert(i, skill);
        }

        public void Update(Character character, float speed)
        {
            mTime += TUpdater.deltaTime * speed;
            level = 0;
            insufficientSP = false;
            for (int i = 0; i < mLevels.Count && mTime >= mLevels[i].chargeTime; ++i)
            {
                if (!mLevels[i].enoughSp)
                {
                    insufficientSP = true;
                    break;
                }
                level = i + 1;
            }
            if (level >= mLevels.Count)
            {
                percentage = 1f;
            }
            else
            {
                float from = level > 0 ? mLevels[level - 1].chargeTime : 0f;
                float to = mLevels[level].chargeTime;
                percentage = to > from ? UnityEngine.Mathf.Clamp01((mTime - from) / (to - from)) : 1f;
            }
        }

        public void Reset()
        {
            mTime = 0f;
            level = 0;
            percentage = 0f;
            insufficientSP = false;
        }

        /// <summary>Forgets the charge skills as well.</summary>
        public void Clear()
        {
            Reset();
            mLevels.Clear();
        }
    }
}
