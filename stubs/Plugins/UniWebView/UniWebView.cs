// Stand-in for the UniWebView plug-in (a native web view over the game). No page is ever loaded: Load (and Reload)
// answers at once through OnLoadComplete as a failed load, so the caller keeps the view hidden; Show and Hide only
// keep the state; there is no history, cache, cookie or tool bar to act on.
using UnityEngine;

public class UniWebViewMessage
{
}

public struct UniWebViewEdgeInsets
{
    public int top, left, bottom, right;

    public UniWebViewEdgeInsets(int top, int left, int bottom, int right)
    {
        this.top = top;
        this.left = left;
        this.bottom = bottom;
        this.right = right;
    }
}

public static class UniWebViewHelper
{
    /// <summary>The screen has one point per pixel here.</summary>
    public static int ConvertPixelToPoint(float num, bool width) { return (int)num; }
}

public class UniWebView : MonoBehaviour
{
    public delegate void LoadCompleteDelegate(UniWebView webView, bool success, string errorMessage);
    public delegate void ReceivedMessageDelegate(UniWebView webView, UniWebViewMessage message);
    public delegate bool WebViewShouldCloseDelegate(UniWebView webView);

    public event LoadCompleteDelegate OnLoadComplete;
    public event ReceivedMessageDelegate OnReceivedMessage;
    public event WebViewShouldCloseDelegate OnWebViewShouldClose;

    public string url;
    public UniWebViewEdgeInsets insets;

    public bool isShown { get; private set; }

    public void Load()
    {
        if (OnLoadComplete != null) OnLoadComplete(this, false, "No web view in this build: " + url + " is not loaded.");
    }

    public void Reload() { Load(); }

    public void Stop() { }

    public void Show() { isShown = true; }

    public void Hide() { isShown = false; }

    public void GoBack() { }

    public void GoForward() { }

    public void CleanCache() { }

    public void CleanCookie(string key) { }

    public void SetShowSpinnerWhenLoading(bool show) { }

    public void ShowToolBar(bool animate) { }

    public void HideToolBar(bool animate) { }
}
