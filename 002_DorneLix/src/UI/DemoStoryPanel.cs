/*
 * Plays a modal story dialog in which a frame slides in, an avatar model loads and slides in
 * beside a speaker name, and then the message text fades in. OpenByCoroutine starts the intro
 * through OnBeginPlay and keeps its caller waiting until the panel becomes invisible. A click on
 * the frame, or five seconds of real time, runs HideStory, which plays the tweens in reverse. The
 * panel hides once CheckHideFinished sees both frameIsFinished and peopleIsFinished set. The play
 * coroutines, Update and the hide path share these two flags to order animations that give no
 * completion callback.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    sealed class DemoStoryPanel : Panel
    {
        //初始的状态
        private bool frameIsFinished = true;
        /// <summary>
        /// Both flags start true, so neither Update nor PlayFrame waits before the first play. Each
        /// play coroutine clears its own flag while its tween runs.
        /// </summary>
        private bool peopleIsFinished = true;

        public GameObject _end_btn;
        public TweenPosition frame;
        public TweenAlpha text;

        public GameObject people1;
        public Transform avatarAnchor1;

        public UILabel _text;
        public UILabel _name1;

        private bool is_finished = false;//用于扩展

        private float auto_time = -1;//自动跳转的剩余事件

        private string msg;
        private int modelID;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(frame.gameObject).onClick = delegate(GameObject go)
            {
                HideStory();
            };

            UIEventListener.Get(_end_btn.gameObject).onClick = delegate(GameObject go)
            {
                OnEndClick();
            };
        }

        protected override void OnInvisible()
        {
            // Hiding the panel ends the wait loop in OpenByCoroutine, which lets its caller
            // continue.
            is_finished = true;
        }

        //动画到起始状态
        private void AllToBeginning()
        {
            frame.ResetToBeginning();

            // Puts the avatar back at its tween start position, so the next PlayPeople run slides
            // in from the same place.
            people1.transform.localPosition = people1.GetComponent<TweenPosition>().from;
        }

        //没有回调，无法准确知道播放时间
        //在这里处理下回调，这样可以方便进行后面的动作
        private IEnumerator PlayFrame(bool _in, float _delay)
        {
            // When hiding, the frame waits for the avatar to finish sliding out before it starts
            // reversing.
            if (false == _in)
            {
                while (false == peopleIsFinished)
                {
                    yield return null;
                }
            }

            frameIsFinished = false;

            frame.delay = _delay;
            frame.GetComponent<UISprite>().alpha = 1;

            if (_in)
            {
                //开始播放
                frame.PlayForward();
            }
            else if(false == _in)
            {
                //开始播放
                frame.PlayReverse();
            }
            // Waits until the tween component is disabled or destroyed. The _delay set above
            // passes inside this wait.
            while (null != frame && frame.enabled)
            {
                yield return null;
            }

            frameIsFinished = true;
        }

		private IEnumerator PlayPeople(GameObject people, bool _in, bool _out, bool _alpha, float _delay)
        {
            peopleIsFinished = false;

            TweenPosition postion = people.GetComponent<TweenPosition>();

            // Only the delay of the name label's alpha tween is set here. This coroutine plays the
            // position tween and never plays the alpha tween.
            TweenAlpha alpha = _name1.GetComponent<TweenAlpha>();
            postion.delay = _delay;
            alpha.delay = _delay;
            if (_in)
            {
                //开始播放
                postion.PlayForward();
            }
            if (_out)
            {
                //开始播放
                postion.PlayReverse();
            }

            while (postion.enabled)
            {
                yield return null;
            }

            peopleIsFinished = true;
        }

		private IEnumerator PlayText(bool _alpha, float _delay, float _duration)
        {
			text.delay = _delay;
			text.duration = _duration;
			if(_alpha)
			{
                text.PlayForward();
			}
			else
			{
				text.PlayReverse();
			}
            // After a fixed one second, whatever _duration is, the frame collider is turned on
            // again, so a click can close the story only once the text has had time to start.
            yield return new WaitForSeconds(1f);

            frame.GetComponent<BoxCollider>().enabled = true;
        }

        public IEnumerator OpenByCoroutine(int modelID, string str, string name)
        {
            // Starts a five second countdown, and Update hides the story when it reaches zero. A
            // negative value, such as the -1 that HideStory sets, stops the countdown.
            auto_time = 5;

            is_finished = false;
            msg = str;
            _name1.text = name;
            this.modelID = modelID;
            _end_btn.gameObject.SetActive(true);
            
            // Clicks on the frame stay off until PlayText turns the collider back on.
            frame.GetComponent<BoxCollider>().enabled = false;

            Show = true;
            StartCoroutine(OnBeginPlay());

            while (!is_finished)
            {
                yield return null;
            }
        }

        private void OnEndClick()
        {
            AllToBeginning();
            Show = false;
        }

        private IEnumerator OnBeginPlay()
        {
            frameIsFinished = false;
            peopleIsFinished = false;

            StartCoroutine(PlayFrame(true, 0));

            // Clears any avatar this panel created earlier and waits for the new model to load, so
            // the avatar slide starts only after the model exists.
            UIManager.Instance.Avatar.RemoveByOwner(this.PanelObj);
            yield return StartCoroutine(AvatarModel.CreateWait(this.avatarAnchor1, this.PanelObj, this.modelID, -1));

            StartCoroutine(PlayPeople(people1, true, false, true, 0.25f));
            _text.text = msg;

            StartCoroutine(PlayText(true, 0.25f, 0.01f));
            yield return null;
        }

        private void HideStory()
        {
            // Both flags are cleared before the coroutines start, so CheckHideFinished cannot see
            // a finished state left over from the intro.
            frameIsFinished = false;
            peopleIsFinished = false;

            auto_time = -1;//提前关掉自动剩余时间

            // Text, avatar and frame start reversing together, but PlayFrame holds back its own
            // start until the avatar has finished.
            StartCoroutine(PlayText(false, 0, 0.25f));
            StartCoroutine(PlayPeople(people1, false, true, false, 0.25f));
            StartCoroutine(PlayFrame(false, 0.25f));

            StartCoroutine(CheckHideFinished());
        }

        private IEnumerator CheckHideFinished()
        {
            while (!frameIsFinished || !peopleIsFinished)
            {
                yield return null;
            }

            OnEndClick();
        }

        void Update()
        {
            if (auto_time >= 0)
            {
                // The countdown uses RealTime.deltaTime, so it runs in real time. Example: from 5,
                // about 300 frames at 60 fps bring it to 0, where it is clamped. HideStory then
                // fires once both tweens are idle and sets auto_time to -1, so it fires only once.
                auto_time -= RealTime.deltaTime;
                auto_time = auto_time < 0 ? 0 : auto_time;

                if (auto_time <= 0 && frameIsFinished && peopleIsFinished)
                {
                    HideStory();
                }
            }
        }
    }
}
