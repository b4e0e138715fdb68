/*
 * Hides Okno when the scene starts and shows it again on OnClick.
 */
using System;

[Serializable]
public class More_Okno : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Okno;
    public More_Okno() {
    }
    public virtual void Start() {
        Okno.SetActive(false);
    }
    public virtual void OnClick() {
        Okno.SetActive(true);
    }
}
