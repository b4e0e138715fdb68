/*
 * OnClick hides the Okno object; nothing here shows it again.
 */
using System;

[Serializable]
public class More_X : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Okno;
    public More_X() {
    }
    public virtual void OnClick() {
        Okno.SetActive(false);
    }
}
