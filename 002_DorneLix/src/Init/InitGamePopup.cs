/*
 * Shows a modal popup with a main message, optional sub and tiny lines, and a row of buttons,
 * sizing its two frame sprites from an estimated line count. Open fills the labels, counts lines,
 * then applies SetText, both frame heights and SetBtns; the popup is shown and hidden only through
 * the panel alpha. A click hides it, stores the button index in clickedBtnIndex and then runs that
 * button's handler, which is what lets OpenByCoroutine finish. BtnSetup either wraps a caller's
 * delegate or turns proto button data into a hyperlink publish or a server message.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Collections;
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.Init
{
  public class InitGamePopup : MonoBehaviour
  {
    const int numBtns = 2;

    public sealed class BtnSetup
    {
      public string name;
      public UIEventListener.VoidDelegate onClick;
      public proto.SystemDialogButtonData data;

      public BtnSetup(string name, UIEventListener.VoidDelegate onClick)
      {
        this.name = name;
        this.onClick = onClick;
      }

      public BtnSetup(string name, proto.SystemDialogButtonData data)
      {
        this.name = name;
        onClick = OnBtnClick;
        this.data = data;
      }

      public BtnSetup(string name, proto.SystemDlgRecycleKey key, string param)
      {
        this.name = name;
        onClick = OnBtnClick;

        this.data = new proto.SystemDialogButtonData();
        this.data.key = (int)key;
        this.data.str_param = param;
      }

      /// <summary>
      /// With no data (first constructor) nothing happens; a hyperlink key publishes str_param, and
      /// every other key sends the whole button data back to the server.
      /// </summary>
      void OnBtnClick(GameObject go)
      {
        if (data == null)
          return;
        proto.SystemDlgRecycleKey key = (proto.SystemDlgRecycleKey)data.key;
        switch (key)
        {
          case proto.SystemDlgRecycleKey.RECYCLE_KEY_HYPER_LINK:
            HyperlinkSystem.Instance.Publish(data.str_param);
            break;
          default:
            {
              proto.MSG_CS_SystemDialogueRecycle req = new proto.MSG_CS_SystemDialogueRecycle();
              req.btn_data = data;
              Network.NetworkManager.Instance.SendMessage(req);
            }
            break;
        }
      }
    }

    public UISprite m_mainFrame;
    public UISprite m_smallFrame;
    public UILabel m_textArea2_1;
    public UILabel m_textArea2_2;
    public UILabel m_textArea2_3;

    public UIButton[] m_btns;
    public UILabel[] m_btnLabels;
    public UIGrid m_btnGrid;

    int m_heightOffset = 30;
    int m_btnOffset = 30;
    int m_btnHeight;

    string m_text;
    int m_lines;

    public int clickedBtnIndex { get; set; }

    private UIPanel mPanel;

    void Awake()
    {
      mPanel = this.GetComponent<UIPanel>();
      // Button height is read once from the first button's sprite, so m_btns needs at least one
      // entry; SetMainFrameHeight uses it.
      m_btnHeight = m_btns[0].GetComponent<UISprite>().height;

      foreach (var b in m_btns)
        b.gameObject.SetActive(false);
    }

    void Close(GameObject go)
    {
      mPanel.alpha = 0f;
    }

    public void Open(string title, string main, string sub, string tiny, List<BtnSetup> btnSetups, bool is_red = false)
    {
      // Reset to -1 so OpenByCoroutine keeps waiting until a button of this opening is clicked.
      clickedBtnIndex = -1;
      m_text = main;

      // Must run before SetText and both frame-height methods, which all read m_lines.
      m_lines = Lines(main, m_textArea2_1);

      m_textArea2_2.gameObject.SetActive(sub != string.Empty);
      m_textArea2_3.gameObject.SetActive(tiny != string.Empty);

      if (sub != string.Empty)
      {
        m_textArea2_2.text = sub;
      }
      else
      {
        m_textArea2_2.text = string.Empty;
      }
      if (tiny != string.Empty)
      {
        m_textArea2_3.text = tiny;
      }
      else
      {
        m_textArea2_3.text = string.Empty;
      }

      SetText(m_textArea2_1, is_red);
      SetSmallFrameHeight(m_textArea2_1, m_textArea2_2, sub == string.Empty, m_smallFrame);
      SetMainFrameHeight(m_textArea2_1, m_textArea2_2, m_textArea2_3, sub == string.Empty, tiny == string.Empty, m_mainFrame);

      for (int i = 0; i < m_btns.Length; ++i)
        m_btns[i].gameObject.SetActive(false);
      if (btnSetups != null && btnSetups.Count > 0)
      {
        SetBtns(btnSetups);
      }

      mPanel.alpha = 1f;
    }

    /// <summary>
    /// Yields one frame at a time until a button click sets clickedBtnIndex to its index.
    /// </summary>
    public IEnumerator OpenByCoroutine(string title, string text, List<BtnSetup> btnSetups)
    {
      Open(title, text, string.Empty, string.Empty, btnSetups);
      while (clickedBtnIndex < 0)
        yield return null;
    }

    void SetMainFrameHeight(UILabel main_text, UILabel sub_text, UILabel tiny, bool sub_is_none, bool tiny_is_none, UISprite frame)
    {
      int height = 0;
      // Example: fontSize 24, spacingY 6, 3 lines, no sub or tiny text and button height 60 give
      // 90 + 60 + 120 - 20 = 250.
      height = (main_text.fontSize + main_text.spacingY) * m_lines + (sub_is_none ? 0 : (sub_text.fontSize + 2 * m_heightOffset)) + (tiny_is_none ? 0 : tiny.fontSize) + m_btnHeight + 4 * m_heightOffset - 20;

      frame.height = height;
    }

    void SetSmallFrameHeight(UILabel main_text, UILabel sub_text, bool sub_is_none, UISprite frame)
    {
      int height = 0;
      // Same text block plus 2 * 30 padding; with the example above, 90 + 60 = 150.
      height = (main_text.fontSize + main_text.spacingY) * m_lines + (sub_is_none ? 0 : (sub_text.fontSize + 2 * m_heightOffset)) + 2 * m_heightOffset;

      frame.height = height;
    }

    void SetText(UILabel m_textArea, bool is_red)
    {
      m_textArea.text = m_text;
      if (!is_red)
      {
        m_textArea.color = Color.white;
        m_textArea.effectStyle = UILabel.Effect.None;
      }
      else
      {
        m_textArea.color = ColorConst.label_red;
        m_textArea.effectStyle = UILabel.Effect.Outline8;
      }

      if (m_lines > 1)
      {
        m_textArea.alignment = NGUIText.Alignment.Left;
      }
      else
      {
        m_textArea.alignment = NGUIText.Alignment.Center;
      }
    }

    public void SetText21(string text)
    {
      m_text = text;
      m_lines = Lines(m_text, m_textArea2_1);

      SetText(m_textArea2_1, false);
    }

    private int Lines(string text, UILabel m_textArea)
    {
      // Removes bracketed markup tags and control characters, newlines included, so only visible
      // characters are counted.
      string tmp = Regex.Replace(text, @"\[[^]]*\]|[\x00-\x1F]", "");

      // Assumes each glyph is about fontSize wide: width 600 and fontSize 24 give 25 per line, so
      // 60 characters give ceil(2.4) = 3 lines.
      int lineWidthNum = m_textArea.width / m_textArea.fontSize;
      return Mathf.CeilToInt(tmp.Length / (float)lineWidthNum);
    }

    private void SetBtns(List<BtnSetup> btnSetups)
    {
      // btnSetups must have no more entries than m_btns and m_btnLabels.
      for (int i = 0; i < btnSetups.Count; ++i)
      {
        m_btnLabels[i].text = btnSetups[i].name;
        UIEventListener.VoidDelegate handle = btnSetups[i].onClick;
        // The index is stored on the listener because every closure shares the for-loop variable
        // i, which would read btnSetups.Count after the loop.
        UIEventListener.Get(m_btns[i].gameObject).parameter = i;
        UIEventListener.Get(m_btns[i].gameObject).onClick = delegate (GameObject go) 
        {
            // Hiding comes before the handler, so a handler that reopens the popup leaves it
            // visible.
            mPanel.alpha = 0f;
            clickedBtnIndex = (int)UIEventListener.Get(go).parameter;
            if (handle != null)
                handle(go);
        };
        m_btns[i].gameObject.SetActive(true);
      }
      m_btnGrid.repositionNow = true;
      m_btnGrid.Reposition();
    }
  }
}
