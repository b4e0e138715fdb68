/*
 * OnClick opens a fixed external web page through Application.OpenURL.
 */
using System;

[Serializable]
public class More_Like : UnityEngine.MonoBehaviour {
    public More_Like() {
    }
    public virtual void OnClick() {
        UnityEngine.Application.OpenURL("https://www.facebook.com/examplestudio");
    }
}
