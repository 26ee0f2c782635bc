/*
 * Owns the input pipeline as a single scene-persistent instance built by Create from a prefab.
 * Init gives every sampler the touch recognizer, picks the first sampler, fills the sink list and
 * builds the input provider. SampleUpdate turns frame time into fixed steps; each step refreshes
 * the current sampler, hands its inputData to each sink and counts the step in inputFrame. The
 * remaining setters forward to the current sampler and do nothing when none is set.
 */
using UnityEngine;
using System.Collections.Generic;
using static DorneLix.Adam.Character;

namespace DorneLix.Adam.XInput
{
    public class InputSystem : MonoBehaviour
    {
        /// <summary>
        /// Static switch hiding MonoBehaviour.enabled; it reads false without an instance, and
        /// InputUsabilityChanged fires only when the value actually changes.
        /// </summary>
        public static new bool enabled
        {
            get { return null != Instance && Instance.mEnabled; }
            set
            {
                if (null != Instance && Instance.mEnabled != value)
                {
                    Instance.mEnabled = value;
                    GameEvent.Fire(GameEvent.InputUsabilityChanged, value);
                }
            }
        }

        public static InputSystem Instance { get; private set; }

        /// <summary>
        /// Reads Instance without a null check, so Create must have run.
        /// </summary>
        public static int inputFrame
        {
            get { return Instance.mInputFrame; }
        }
        
        [System.NonSerialized]
        public InputSampler currentSampler;
        public List<InputSampler> samplers;
        public TouchRecognizer recognizer;

        internal int mInputFrame = 0;
        internal InputProvider mInputProvider = null;
        internal float mSampleTimer = 0f;
        internal bool mEnabled = true;
        internal List<ISink> mSinks = new List<ISink>();

        public InputProvider inputProvider
        {
            get { return mInputProvider; }
        }

        public List<ISink> sinks
        {
            get { return mSinks; }
        }

        private void Init(ulong[] playerGuids, SinkType sinkType, SourceType sourceType)
        {
            mInputFrame = 0;
            // samplers needs at least one entry, since the first becomes currentSampler.
            for (int i = 0; i < samplers.Count; ++i)
                samplers[i].recognizer = recognizer;
            currentSampler = samplers[0];

            InputSink.Create(sinkType, mSinks);
            mInputProvider = new InputProvider(playerGuids, sourceType);
            // Announces the starting state, because the enabled setter fires only on changes.
            GameEvent.Fire(GameEvent.InputUsabilityChanged, mEnabled);
        }

        public static void Create(ulong[] playerGuids, Transform parent, SinkType sinkType, SourceType sourceType)
        {
            GameObject gameObject = (GameObject)ResourceManager.InstantiateResource("Prefabs_System/Managers/input_system");
            DontDestroyOnLoad(gameObject);
            gameObject.transform.parent = parent.transform;
            gameObject.transform.Reset();

            // Instance is assigned before Init, so Init and anything it fires can already reach
            // it.
            InputSystem.Instance = gameObject.GetComponent<InputSystem>();
            InputSystem.Instance.Init(playerGuids, sinkType, sourceType);
        }
        public static void Destroy()
        {
            if (null != Instance)
            {
                GameObject.Destroy(InputSystem.Instance.gameObject);
                InputSystem.Instance = null;
            }
        }

        public bool enableHolding
        {
            get { return null != currentSampler ? currentSampler.enableHolding : false; }
            set { if (null != currentSampler) currentSampler.enableHolding = value; }
        }

        public void SampleUpdate(float deltaTime)
        {
            if (null != currentSampler)
            {
                mSampleTimer += deltaTime;
                // Fixed-step catch-up: with a step of 0.02 and deltaTime 0.05, two samples run and
                // 0.01 carries to the next call; a long frame runs as many samples as fit.
                while (mSampleTimer >= TUpdater.deltaTime)
                {
                    Sample();
                    mSampleTimer -= TUpdater.deltaTime;
                }
            }
        }
        private void Sample()
        {
            // The sampler refreshes before the sinks read its inputData, so each sink gets this
            // step's values.
            currentSampler.CFixedUpdate();
            for (int i = 0; i < mSinks.Count; ++i)
                mSinks[i].Sink(currentSampler.inputData);
            ++mInputFrame;
        }
        public bool InputUpdate()
        {
            // Needs Init, which creates the provider.
            return mInputProvider.Update();
        }
        public void OnEndOfFrame()
        {
            if (null != currentSampler)
                currentSampler.OnEndOfFrame();
        }

        public void SetCastSkill(int key)
        {
            if (null != currentSampler)
                currentSampler.SetCastSkill(key);
        }
        public void SetCallPartnerIndex(int index)
        {
            if (null != currentSampler)
                currentSampler.SetCallPartnerIndex(index);
        }
        public void SetSwitchIndex(int index)
        {
            if (null != currentSampler)
                currentSampler.SetSwitchIndex(index);
        }
        public void SetCastGrowableSKill()
        {
            if (null != currentSampler)
                currentSampler.SetCastGrowableSkill();
        }
    }
}
