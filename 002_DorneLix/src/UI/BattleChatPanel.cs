/*
 * Shows timed speech bubbles in battle and runs the battle chat input box. A bubble is taken from
 * the UI pool by one of two Create overloads, either fixed at a position or following a target
 * transform. Show then fills its text and sound from the bubble table. Update steps it through
 * fading in, holding for mStay seconds and fading out, then returns it to the pool, and
 * OnDespawned resets it for reuse. The chat input turns game input off while open, clears its
 * placeholder on touch, and sends typed or shortcut text as a world chat message.
 */
using System;
using UnityEngine;
using DorneLix;
using DorneLix.Table;
using DorneLix.UI;
using DorneLix.Locale;
using DorneLix.Network;
using proto;
using DorneLix.Util;


namespace DorneLix.UI
{
    /// <summary>
    /// Pooled bubble; mTimer counts seconds since the current phase began and is zeroed whenever
    /// the phase changes, so each phase measures its own duration.
    /// </summary>
    public class BattleBubble : MonoBehaviour
    {
        // Class Phase
        private enum Phase
        {
            FadeIn = 0,
            Update,
            FadeOut,
        }
        /// <summary>
        /// Values double as indexes into arrows, so Left drives arrows[0] and Up drives arrows[3];
        /// the inspector array must keep this order.
        /// </summary>
        public enum PointTo
        {
            Left = 0,
            Right,
            Down,
            Up,
        }

        public UILabel content;
        public GameObject[] arrows;
        public UIWidget sizeUpdate;
        public float fadeDuration;

        /// <summary>
        /// Seconds the bubble holds at full alpha, counted from the end of fading in because mTimer
        /// restarts at each phase change.
        /// </summary>
        private float mStay;
        private Transform xform;
        private Phase mPhase;
        private UIFollowTarget mFollowTarget;
        private Transform mTarget;
        /// <summary>
        /// Set only for followed targets that carry a Character; null for fixed-position bubbles
        /// and for targets without one.
        /// </summary>
        private DorneLix.Adam.Character mTargetCharacter;
        private float mTimer;

        /// <summary>
        /// The direction lives in which arrow is active rather than in a field: the getter returns
        /// the index of the first active arrow and throws if none is, and the setter activates only
        /// the arrow at the given index.
        /// </summary>
        private PointTo pointTo
        {
            get
            {
                for (int i = 0; i < arrows.Length; i++)
                {
                    if (arrows[i].activeSelf)
                    {
                        return (PointTo)i;
                    }
                }
                throw new Exception(string.Format("{0}: all arrows are inactive", null != mFollowTarget.target ? mFollowTarget.target.name : "none"));
            }
            set
            {
                for (int i = 0; i < arrows.Length; i++)
                {
                    arrows[i].SetActive(i == (int)value);
                }
            }
        }

        /// <summary>
        /// Caches the follow component and transform and starts pointing down, so pointTo can be
        /// read before any Show.
        /// </summary>
        void Awake()
        {
            mFollowTarget = GetComponent<UIFollowTarget>();
            pointTo = PointTo.Down;
            xform = transform;
        }

        void Update()
        {
            // Position is refreshed before the phase logic on every frame, so a following bubble
            // keeps tracking its target while it fades.
            mTimer += Time.deltaTime;
            UpdatePosition();

            // The next phase is worked out in cur and committed only at the end, so each frame
            // runs at most one phase's logic.
            Phase cur = mPhase;
            switch (cur)
            {
                case Phase.FadeIn:
                    // Fade In content.alpha
                    if (mTimer < fadeDuration)
                    {
                        // Example: with fadeDuration 0.5 and mTimer 0.25, alpha is 0.5.
                        content.alpha = Mathf.Lerp(0.0f, 1.0f, mTimer / fadeDuration);
                    }
                    else
                    {
                        content.alpha = 1.0f;
                        cur = Phase.Update;
                    }
                    break;
                case Phase.Update:
                    if (mTimer >= mStay)
                    {
                        cur = Phase.FadeOut;
                    }
                    else
                    {
                        // Target checks apply only to following bubbles; a fixed-position bubble
                        // ends only when its stay time runs out.
                        if (mFollowTarget.enabled)
                        {
                            // Target inactive
                            if (null != mTargetCharacter && !DorneLix.Adam.Character.IsActive(mTargetCharacter))
                            {
                                cur = Phase.FadeOut;
                            }
                            else if (null == mTarget || !mTarget.gameObject.activeInHierarchy)
                            {
                                cur = Phase.FadeOut;
                            }
                        }
                    }
                    break;
                default:
                    // Fade Out content.alpha
                    if (mTimer < fadeDuration)
                    {
                        content.alpha = Mathf.Lerp(1.0f, 0.0f, mTimer / fadeDuration);
                    }
                    else
                    {
                        content.alpha = 0.0f;
                        // If despawning deactivates the object, the activeSelf check below skips
                        // committing the phase, and OnDespawned does the reset instead.
                        SpawnPoolManager.Instance.uiPool.DespawnToPool(xform);
                    }
                    break;
            }
            if (gameObject.activeSelf && cur != mPhase)
            {
                mPhase = cur;
                mTimer = 0.0f;
            }
        }

        /// <summary>
        /// Puts the bubble back to its starting state for the next spawn; Create does not reset
        /// these fields itself.
        /// </summary>
        void OnDespawned()
        {
            mPhase = Phase.FadeIn;
            mTimer = 0.0f;
            mTarget = null;
            mTargetCharacter = null;
        }

        /// <summary>
        /// Fixed bubble: following is off, so Update never moves it and skips the target checks;
        /// the arrow offset is applied once, in Show.
        /// </summary>
        public static void Create(int id, float stay, Vector3 position, PointTo pt = PointTo.Down)
        {
            var newer = Spawn();
            newer.position = position;
            var bubble = newer.GetComponent<BattleBubble>();
            bubble.mFollowTarget.enabled = false;
            bubble.Show(id, stay, pt);
        }

        /// <summary>
        /// Following bubble: the arrow always points down, and the bubble fades out early once the
        /// target object or its Character becomes inactive.
        /// </summary>
        public static void Create(int id, float stay, Transform target, Vector2 offset)
        {
            var newer = Spawn();
            var bubble = newer.GetComponent<BattleBubble>();
            var follow = bubble.mFollowTarget;
            follow.enabled = true;
            follow.SetTarget(target, offset);
            bubble.mTarget = target;
            bubble.mTargetCharacter = target.GetComponent<DorneLix.Adam.Character>();
            bubble.Show(id, stay, PointTo.Down);
        }

        private static Transform Spawn()
        {
            var newer = SpawnPoolManager.Instance.uiPool.SpawnUI(2, UIManager.Instance.UIRoot.transform);
            newer.Reset();
            return newer;
        }

        private void Show(int id, float stay, PointTo pt)
        {
            // A negative sfx means the record plays no sound.
            var r = TableManager.Instance.bubbles_.GetRecord(id);
            if (r.sfx >= 0)
            {
                CVSound.Play(r.sfx);
            }

            pointTo = pt;
            content.alpha = 0.0f;
            content.text = StringTable.getValue(r.text);
            mStay = stay;
            UpdatePointToPosition();
        }

        private void UpdatePosition()
        {
            if (mFollowTarget.enabled)
            {
                mFollowTarget.UpdatePosition();
                UpdatePointToPosition();
            }
        }

        /// <summary>
        /// Moves localPosition by half the widget size away from the arrow side so the arrow tip
        /// sits on the anchor; for example, height 80 pointing Down moves it up 40. It runs once in
        /// Show for fixed bubbles and after each follow update for following ones.
        /// </summary>
        private void UpdatePointToPosition()
        {
            var pt = pointTo;
            var pos = xform.localPosition;
            if (pt == PointTo.Down)
            {
                pos.y += sizeUpdate.height * 0.5f;
            }
            else if (pt == PointTo.Up)
            {
                pos.y -= sizeUpdate.height * 0.5f;
            }
            else if (pt == PointTo.Left)
            {
                pos.x += sizeUpdate.width * 0.5f;
            }
            else if (pt == PointTo.Right)
            {
                pos.x -= sizeUpdate.width * 0.5f;
            }
            xform.localPosition = pos;
        }
    }

    /// <summary>
    /// While the box is open the game input system is off; closing by send, shortcut or background
    /// tap goes through FadeOut, which turns it back on.
    /// </summary>
    public class BattleChatInput : MonoBehaviour
    {
        public UIInput input;
        public UIButton submit;
        public TweenPosition tweenPosition;
        public GameObject background;
        public ChatShortcuts shortcuts;

        /// <summary>
        /// Placeholder text captured in Awake; each FadeIn refills the input with it, and it is
        /// never sent.
        /// </summary>
        private string mDefaultInputValue;

        public void FadeIn()
        {
            Adam.XInput.InputSystem.enabled = false;
            input.value = mDefaultInputValue;
            gameObject.SetActive(true);
        }

        public void FadeOut()
        {
            Adam.XInput.InputSystem.enabled = true;
            gameObject.SetActive(false);
        }

        void Awake()
        {
            mDefaultInputValue = input.value;
            UIEventListener.Get(submit.gameObject).onClick = SendChat;
            // A click and a press both clear the placeholder, but typed text stays because
            // ClearInput empties only a value equal to the placeholder.
            UIEventListener.Get(input.gameObject).onClick = delegate { ClearInput(); };
            UIEventListener.Get(input.gameObject).onPress = delegate(GameObject go, bool s) { ClearInput(); };
            UIEventListener.Get(background).onClick = delegate { FadeOut(); };
            shortcuts.onClick = OnShortCut;
            input.onInputActive = OnInputActive;
            input.onInputHide = OnInputHide;
        }

        private void ClearInput()
        {
            if (string.Compare(input.value, mDefaultInputValue) == 0)
            {
                input.value = string.Empty;
            }
        }

        private void OnInputActive(GameObject go)
        {
            // Playing, rewinding, then playing again restarts the tween from its start even when
            // it was midway.
            tweenPosition.PlayForward();
            tweenPosition.ResetToBeginning();
            tweenPosition.PlayForward();
        }

        private void OnInputHide(GameObject go)
        {
            tweenPosition.PlayReverse();
            tweenPosition.ResetToBeginning();
            tweenPosition.PlayReverse();
        }

        private void OnShortCut(string text)
        {
            SendChat(text);
            FadeOut();
        }

        private void SendChat(GameObject go)
        {
            // An empty value shows a tip and leaves the box open.
            if (input.value.Length == 0)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS003"));
            }
            else
            {
                // Unchanged placeholder text is not sent but still closes the box; text with
                // illegal characters returns early and leaves the box open.
                if (string.Compare(input.value, mDefaultInputValue) != 0)
                {
                    if (ChatManager.Instance.HasIllegalCharacter(input.value))
                    {
                        return;
                    }
                    SendChat(input.value);
                }
                FadeOut();
            }
        }

        /// <summary>
        /// Builds a world-channel message from the local player's guid to the invalid guid, with
        /// sequence 0.
        /// </summary>
        private void SendChat(string text)
        {
            ChatMsg msg = new ChatMsg();
            msg.type = ChatType.CHAT_TYPE_WORLD;
            msg.sequence = 0;
            msg.content = text;
            msg.src = new ChatUser() { guid = NetworkManager.Instance.Guid };
            msg.dest = new ChatUser() { guid = DorneLix.Util.Guid.InvalidGuid };
            ChatManager.Instance.Send_MSG_CS_Chat(msg);
        }
    }

    /// <summary>
    /// Holds the chat input and roller references; its event setup does nothing.
    /// </summary>
    public class BattleChatPanel : Panel
    {
        public BattleChatInput chatInput;
        public BattleChatRoller chatRoller;

        public BattleChatPanel()
        {
        }

        protected override void OnEventSetup()
        {
        }
    }
}
