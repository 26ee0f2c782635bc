/*
 * Battle chat display. BattleChatRoller receives messages from the BattleChat event, stacks them
 * in a clipped panel and scrolls them upward so the newest stays in view, recycling message
 * objects through a pool. ChatMessage formats one message and estimates its line count, which
 * drives all of the roller's spacing. ChatShortcuts holds a grid of preset-text buttons and
 * reports the clicked label through onClick. The roller fades out after a quiet period and back in
 * on the next push, using unscaled time so it still works while the time scale is zero.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Adam;

namespace DorneLix.UI {

  public class BattleChatRoller : MonoBehaviour {

    public float stay;
    public float rollSpeed;
    public int lines = 3;
    public UIPanel rollingPanel;
    public Transform chatMessagePool;
    public GameObject chatMessagePrefab;

    public UIWidget widget;
    public float fadeSpeed;

    private float mWidth;
    private float mHeight;
    private float mPushTime;
    private float mPosX;
    private DorneLix.UI.Battle.BattlePanelLayout.Habit mLayout;

    private List<ChatMessage> mRollingMessages = new List<ChatMessage>();
    private List<ChatMessage> mCachedMessages = new List<ChatMessage>();

    public void Push(string playerName, string text) {
      // Recording the push time restarts both the fade-in and the stay countdown.
      mPushTime = Time.unscaledTime;
      NewMessage(playerName, text);
    }

    public void Clear() {
      while (mRollingMessages.Count > 0) {
        RemoveMessage(mRollingMessages[0]);
      }
    }

    /// <summary>
    /// Mirrors the panel's x about the parent origin: Right uses the x saved in Awake, and the
    /// other habit uses its negative.
    /// </summary>
    Battle.BattlePanelLayout.Habit layout {
      set {
        if (value != mLayout) {
          mLayout = value;
          Vector3 pos = transform.localPosition;
          if (value == Battle.BattlePanelLayout.Habit.Right) {
            pos.x = mPosX;
          }
          else {
            pos.x = -mPosX;
          }
          transform.localPosition = pos;
        }
      }
    }

    float nextHeight {
      get {
        if (mRollingMessages.Count > 0) {
          var cm = mRollingMessages[mRollingMessages.Count - 1];
          // A message's y is its top edge and the message extends downward, so the next one goes
          // directly beneath the last one's lines.
          return cm.xform.localPosition.y - (cm.lines * ChatMessage.height);
        }
        return 0f;
      }
    }

    void NewMessage(string playerName, string text) {
      ChatMessage cm;
      // Reuses the most recently pooled message before instantiating a new one.
      if (mCachedMessages.Count > 0) {
        cm = mCachedMessages[mCachedMessages.Count - 1];
        mCachedMessages.RemoveAt(mCachedMessages.Count - 1);
      } else {
        var go = (GameObject)GameObject.Instantiate(chatMessagePrefab);
        cm = go.GetComponent<ChatMessage>();
        cm.xform = go.transform;
        cm.label = go.GetComponent<UILabel>();
      }
      cm.xform.parent = rollingPanel.transform;
      cm.xform.Reset();
      cm.gameObject.SetActive(true);
      cm.Set(playerName, text, nextHeight);
      mRollingMessages.Add(cm);
    }

    void RemoveMessage(ChatMessage cm) {
      cm.gameObject.SetActive(false);
      cm.xform.parent = chatMessagePool;
      cm.xform.Reset();
      mRollingMessages.Remove(cm);
      mCachedMessages.Add(cm);
    }

    float CalcLastMessageHeight() {
      if (mRollingMessages.Count > 0) {
        int lines_ = 0;
        for (int i = mRollingMessages.Count - 1; i >= 0; i--) {
          var cm = mRollingMessages[i];
          if (lines_ > 0 && lines_ + cm.lines > this.lines) {
            break;
          }
          lines_ += cm.lines;
        }
        var lastcm = mRollingMessages[mRollingMessages.Count - 1];
        return -((lines_ - lastcm.lines) * ChatMessage.height);
      }
      return 0f;
    }

    void OnBattleChat(int e, object[] p) {
      var playerName = (string)p[0];
      var text = (string)p[1];
      Push(playerName, text);

    }

    void Awake() {
      float w = ChatMessage.width;
      float h = ChatMessage.height * lines;
      // The clip rect spans x from 0 to width and y from 0 to -height, so y 0 is the top visible
      // edge.
      var clipRegion = new Vector4(w / 2, -h / 2, w, h);
      mWidth = w;
      mHeight = h;
      mPosX = transform.localPosition.x;
      mLayout = Battle.BattlePanelLayout.Habit.Right;
      rollingPanel.baseClipRegion = clipRegion;
      GameEvent.Subscribe(GameEvent.BattleChat, OnBattleChat);
    }

    void OnDestroy() {
      GameEvent.Unsubscribe(GameEvent.BattleChat, OnBattleChat);
    }

    void Update() {

      if (mRollingMessages.Count > 0) {
        var lastcm = mRollingMessages[mRollingMessages.Count - 1];
        var lastY = lastcm.xform.localPosition.y;
        float newLastY = CalcLastMessageHeight();
        float dy = newLastY - lastY;
        if (Mathf.Abs(dy) > 0.001f) {
          float deltaY = 0f;
          for (int i = 0; i < mRollingMessages.Count; i++) {
            // Every message moves by the same step, capped at the remaining distance; a negative
            // dy is always below the step and so is applied in a single frame.
            deltaY = (rollSpeed * Time.unscaledDeltaTime);
            if (deltaY > dy) {
              deltaY = dy;
            }
            var cm = mRollingMessages[i];
            var pos = cm.xform.localPosition;
            pos.y = pos.y + deltaY;
            cm.xform.localPosition = pos;
          }
        }
        while (mRollingMessages.Count > 0) {
          var cm = mRollingMessages[0];
          // Starting from the oldest, messages whose top is at least one line height above the
          // clip top are returned to the pool.
          if (cm.xform.localPosition.y - ChatMessage.height >= 0) {
            RemoveMessage(cm);
            continue;
          }
          break;
        }
      }

      float targetAlpha = (Time.unscaledTime - mPushTime > stay) ? 0f : 1f;
      // The 0.003 threshold stops the lerp from adjusting alpha once it is close to the target.
      if (Mathf.Abs(widget.alpha - targetAlpha) > 0.003f) {
        widget.alpha = Mathf.Lerp(widget.alpha, targetAlpha, fadeSpeed * Time.unscaledDeltaTime);
      }

    }
  }

  public class ChatMessage : MonoBehaviour {

    public int wordsPerLine = 11;

    public Color nameColor;

    public bool underline;

    private string mName;
    private string mText;

    public const int width = 270;
    public const int height = 27;

    [System.NonSerialized]
    public Transform xform;

    [System.NonSerialized]
    public UILabel label;

    public int lines {
      get {
        // Counts name, colon and text characters against wordsPerLine+1 per line, plus one, e.g.
        // with 11, a 4-character name and 10-character text give 15/12 + 1 = 2 lines. Set must run
        // first because this reads mName and mText.
        return (mName.Length + mText.Length + 1) / (wordsPerLine + 1) + 1;
      }
    }

    public void Set(string playerName, string text, float height) {
      mName = playerName;
      mText = text;
      var hex = ColorExt.ToHex(nameColor, false);
      if (underline) {
        // NGUI markup colors the name and colon, optionally underlined, and leaves the message
        // text in the label's own color.
        label.text = string.Format("[u][{0}]{1}:[-][/u] {2}", hex, playerName, text);
      } else {
        label.text = string.Format("[{0}]{1}:[-] {2}", hex, playerName, text);
      }
      xform.localPosition = new Vector3(0f, height);
    }
  }

  [ExecuteInEditMode]
  public class ChatShortcuts : MonoBehaviour {

    public UIGrid grid;
    public UIButton prefab;

    public int wordsLimit = 6;

    private List<UIButton> mButtons = new List<UIButton>();

    public delegate void OnClick(string text);
    public OnClick onClick;

    void Awake() {
      // Replaces any inspector-set grid with the one on this object.
      grid = GetComponent<UIGrid>();
      for (int i = 0; i < transform.childCount; i++) {
        var child = transform.GetChild(i);
        // Only active children are collected. Click handlers are attached only in play mode,
        // because this component also runs in the editor.
        if (child.gameObject.activeSelf) {
          var btn = child.GetComponent<UIButton>();
          if (null != btn) {
            mButtons.Add(btn);
            if (Application.isPlaying) {
              UIEventListener.Get(btn.gameObject).onClick = OnBtnClick;
            }
          }
        }
      }
    }

    void OnBtnClick(GameObject go) {
      if (onClick != null) {
        // The text is read from the first child's label, so button prefabs need that label as
        // child 0.
        var lb = go.transform.GetChild(0).GetComponent<UILabel>();
        onClick(lb.text);
      }
    }

    public List<UIButton> buttons {
      get { return mButtons; }
    }

    public void Add(string text) {
      var go = (GameObject)GameObject.Instantiate(prefab.gameObject);
      go.SetActive(true);
      go.transform.parent = transform;
      go.transform.Reset();
      var lb = go.transform.GetChild(0).GetComponent<UILabel>();
      lb.text = text;
      go.name = text;
      mButtons.Add(go.GetComponent<UIButton>());
      if (Application.isPlaying) {
        UIEventListener.Get(go).onClick = OnBtnClick;
      }
      // Lays out the new button in the grid after it is parented.
      grid.Reposition();
    }
  }

}
