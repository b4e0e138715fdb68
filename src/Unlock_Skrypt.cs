/*
 * Keeps Swiatlo and Unlock hidden from scene start until OnClick, which shows both; nothing here
 * hides them again.
 */
using System;

[Serializable]
public class Unlock_Skrypt : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Swiatlo;
    public UnityEngine.GameObject Unlock;
    public Unlock_Skrypt() {
    }
    public virtual void Start() {
        Swiatlo.SetActive(false);
        Unlock.SetActive(false);
    }
    public virtual void OnClick() {
        Swiatlo.SetActive(true);
        Unlock.SetActive(true);
    }
}
