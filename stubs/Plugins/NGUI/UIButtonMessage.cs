// Stand-in for the NGUI plug-in's UIButtonMessage: a button set up in a prefab to send a message on its click. The
// click (UICamera.Notify(go, "OnClick", null)) sends functionName to the target's scripts (this object if none),
// with the button's object as the argument, as the menu handlers of the form Handler(GameObject go) take it.
using UnityEngine;

public class UIButtonMessage : MonoBehaviour
{
    public GameObject target;
    public string functionName;

    void OnClick()
    {
        GameObject go = target != null ? target : gameObject;
        if (!string.IsNullOrEmpty(functionName)) go.SendMessage(functionName, gameObject, SendMessageOptions.DontRequireReceiver);
    }
}
