using UnityEngine;

namespace DorneLix
{
    /// <summary>
    /// The device's screen and memory as the start found them, and the effect quality the player
    /// picked in the settings (UserManager.EffectSetting, one button per GameQuality).
    /// </summary>
    public class QualityManager
    {
        public enum GameQuality
        {
            Low,
            Medium,
            High,
        }

        /// <summary>
        /// What a battle scene shows at a quality: its particles, or its low-detail models instead of the full ones.
        /// </summary>
        public class QualitySetup
        {
            public bool enableBattleSceneParticle;
            public bool enableBattleSceneLowQualityModel;
        }

        static QualityManager s_instance = new QualityManager();
        public static QualityManager Instance { get { return s_instance; } }

        public int deviceScreenWidth;
        public int deviceScreenHeight;
        public bool hardwareNotSupported;
        public GameQuality quality = GameQuality.High;

        /// <summary>
        /// Below the 1500 MB the start also treats as small, scenes drop the objects they switch off.
        /// </summary>
        public bool lowMemoryMachine { get { return SystemInfo.systemMemorySize < 1500; } }

        /// <summary>
        /// The camera shakes at a hit unless the quality is the lowest.
        /// </summary>
        public bool cameraShakeInBattle { get { return quality != GameQuality.Low; } }

        public QualitySetup GetQualitySetup()
        {
            QualitySetup setup = new QualitySetup();
            setup.enableBattleSceneParticle = quality != GameQuality.Low;
            setup.enableBattleSceneLowQualityModel = quality == GameQuality.Low;
            return setup;
        }

        /// <summary>
        /// Applies the saved effect setting; none saved yet (-1) keeps the highest, or the lowest on
        /// a device flagged as too small.
        /// </summary>
        public void Init()
        {
            int saved = UserManager.Instance.EffectSetting;
            if (saved >= 0)
            {
                SetQuality((GameQuality)saved);
            }
            else
            {
                SetQuality(hardwareNotSupported ? GameQuality.Low : GameQuality.High);
            }
        }

        /// <summary>
        /// The lowest quality turns the battle particles off.
        /// </summary>
        public void SetQuality(GameQuality quality)
        {
            this.quality = quality;
            GlobalVars.Instance.EnableBattleParticles = quality != GameQuality.Low;
        }
    }
}
