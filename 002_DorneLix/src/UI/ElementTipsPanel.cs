/*
 * A tips panel that only opens and closes: Open shows it, and clicking obj_close hides it.
 */
using DorneLix;
using DorneLix.Table;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.UI
{
internal sealed class ElementTipsPanel : Panel
{
    public GameObject obj_close;

    protected override void OnEventSetup()
    {
        UIEventListener.Get(obj_close).onClick = delegate
        {
            Show = false;
        };
    }

    public void Open()
    {
        Show = true;
    }
}
}
