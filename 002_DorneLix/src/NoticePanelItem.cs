/*
 * Shows one notice message: ShowMsg activates the item, sets the label text and starts the alpha
 * and position tweens after the given delay. When the alpha tween finishes, doFinished receives
 * this item. FastShow removes any remaining delay and halves both tween durations, so older
 * messages clear quickly.
 */
using UnityEngine;

public class NoticePanelItem : MonoBehaviour
{
    public TweenAlpha ta;
    public TweenPosition tp;
    public UILabel label;
    public FinDelegate doFinished;

    private void Start()
    {
        // Overwrites the serialized tween references with the components found on this same
        // object.
        this.ta = base.GetComponent<TweenAlpha>();
        this.tp = base.GetComponent<TweenPosition>();
    }

    public void ShowMsg(string msg, float delay = 2.5f)
    {
        base.gameObject.SetActive(true);
        this.label.text = msg;
        this.ta.delay = delay;
        this.tp.delay = delay;
        this.ta.AddOnFinished(new EventDelegate.Callback(this.OnShowFinished));
        this.ta.PlayForward();
        this.tp.PlayForward();
    }

    public void FastShow()
    {
        // Only a tween that still has a delay is changed, so a second FastShow does not halve the
        // duration again.
        if (this.ta.delay != 0f)
        {
            this.ta.delay = 0f;
            this.ta.enabled = false;
            this.ta.enabled = true;
            this.ta.duration /= 2f;
        }
        if (this.tp.delay != 0f)
        {
            this.tp.delay = 0f;
            this.tp.enabled = false;
            this.tp.enabled = true;
            this.tp.duration /= 2f;
        }
    }

    private void OnShowFinished()
    {
        if (this.doFinished != null)
        {
            this.doFinished(this);
        }
    }

    public delegate void FinDelegate(NoticePanelItem go);
}
