#define Debug
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DorneLix.Init
{
  public class InitGamePanel : MonoBehaviour
  {
    public GameObject logo;
    public GameObject[] logos;
    public UISlider progress;
    public UILabel status;
    public UILabel warn;
    public UILabel version;
    public InitGamePopup popupWin;
    public UIScrollView debugPane;
    public UILabel debugLogging;
    public float offsetY = -465f;
    public GameObject objBg;
    public GameObject[] bglogos;

    [System.Serializable]
    public class AccountTypeData
    {
      public proto.AccountType ac;
      public float offset_y;
    }

    public bool ShowBG
    {
      get
      {
        proto.AccountType account = global::SDKManager.Instance.GetAccountType();
        return account == proto.AccountType.AT_U9 || account == proto.AccountType.AT_KUAIYOU || account == proto.AccountType.AT_YYH;
      }
    }

    private UIPanel mPanel;
    private StringBuilder mLog = new StringBuilder();
    private int mValue;
    private float mInitDebugPaneY;

    void Awake()
    {
      mPanel = GetComponent<UIPanel>();
      // Register Events
      DorneLix.Adam.GameEvent.Subscribe(DorneLix.Adam.GameEvent.InitProgress, UpdateInitProgress);
      DorneLix.Adam.GameEvent.Subscribe(DorneLix.Adam.GameEvent.GameVersion, UpdateGameVersion);
      DorneLix.Adam.GameEvent.Subscribe(DorneLix.Adam.GameEvent.InitStatus, UpdateInitStatus);
      DorneLix.Adam.GameEvent.Subscribe(DorneLix.Adam.GameEvent.InitPopup, OnInitPopup);
      DorneLix.Adam.GameEvent.Subscribe(DorneLix.Adam.GameEvent.CloseInitPanel, OnCloseInitPanel);
      DorneLix.Adam.GameEvent.Subscribe(DorneLix.Adam.GameEvent.InitWarn, OnInitWarn);
      mInitDebugPaneY = debugPane.transform.localPosition.y;
#if Debug
      UIEventListener.Get(logo).onClick = delegate (GameObject go)
      {
        debugPane.gameObject.SetActive(!debugPane.gameObject.activeSelf);
      };
#endif
      for (int i = 0; i < logos.Length; ++i)
      {
        logos[i].SetActive(i == (int)DorneLix.Locale.Localization.Instance.locale);
      }

      for (int i = 0; i < bglogos.Length; ++i)
      {
        bglogos[i].SetActive(i == (int)DorneLix.Locale.Localization.Instance.locale);
      }
    }

    private void Start()
    {
      debugPane.gameObject.SetActive(false);

      objBg.SetActive(ShowBG);

      if (ShowBG)
      {
        for (int i = 0; i < logos.Length; ++i)
        {
          logos[i].SetActive(false);
        }
        status.transform.localPosition = new Vector3(0f, offsetY, 0f);
      }
    }

    void OnDestroy()
    {
      // UnRegister Events
      DorneLix.Adam.GameEvent.Unsubscribe(DorneLix.Adam.GameEvent.InitProgress, UpdateInitProgress);
      DorneLix.Adam.GameEvent.Unsubscribe(DorneLix.Adam.GameEvent.GameVersion, UpdateGameVersion);
      DorneLix.Adam.GameEvent.Unsubscribe(DorneLix.Adam.GameEvent.InitStatus, UpdateInitStatus);
      DorneLix.Adam.GameEvent.Unsubscribe(DorneLix.Adam.GameEvent.InitPopup, OnInitPopup);
      DorneLix.Adam.GameEvent.Unsubscribe(DorneLix.Adam.GameEvent.CloseInitPanel, OnCloseInitPanel);
      DorneLix.Adam.GameEvent.Unsubscribe(DorneLix.Adam.GameEvent.InitWarn, OnInitWarn);
    }

    void Update()
    {
      if (mValue > 0)
      {
        progress.gameObject.SetActive(true);
        progress.value = Mathf.Lerp(progress.value, mValue / 10000f, Time.deltaTime * 15);
      }
    }

    #region Handle EventHandler Member Method
    void UpdateInitStatus(int e, params object[] p)
    {
      string msg = (string)p[0];
      string debug = (string)p[1];

      if (!string.IsNullOrEmpty(msg))
        status.text = msg;

      if (!string.IsNullOrEmpty(debug))
      {
        mLog.Append(debug).Append('\n');
        debugLogging.text = mLog.ToString();
        float logHeight = debugPane.panel.baseClipRegion.w;
        if (debugLogging.height > logHeight)
        {
          float exceed = debugLogging.height - logHeight;
          debugPane.panel.clipOffset = new Vector2(0, -exceed);
          debugPane.transform.localPosition = new Vector3(0f, mInitDebugPaneY + exceed, 0f);
        }
      }
    }

    void UpdateInitProgress(int e, params object[] p)
    {
      int value = (int)((float)p[0] * 10000);
      mValue = Mathf.Clamp(value, 0, 10000);
    }

    void UpdateGameVersion(int e, params object[] p)
    {
      version.text = (string)p[0];
    }

    void OnInitPopup(int e, params object[] p)
    {
      string title = (string)p[0];
      string text = (string)p[1];
      string sub_text = (string)p[2];
      string tiny_text = (string)p[3];
      List<DorneLix.Init.InitGamePopup.BtnSetup> btnSetups = (List<DorneLix.Init.InitGamePopup.BtnSetup>)p[4];
      popupWin.Open(title, text, sub_text, tiny_text, btnSetups);
    }

    void OnCloseInitPanel(int e, params object[] p)
    {
      Destroy(this.gameObject);
    }

    void OnInitWarn(int e, params object[] p)
    {
      bool state = (bool)p[0];
      if (state)
      {
        string msg = (string)p[1];
        warn.text = msg;
      }
      warn.gameObject.SetActive(state);
    }
    #endregion
  }
}
