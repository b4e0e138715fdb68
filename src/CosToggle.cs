/*
 * Hides the Cos object when the scene starts and shows it when OnClick is called.
 */
using System;

[Serializable]
public class CosToggle : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Cos;
    public CosToggle() {
    }
    public virtual void Start() {
        Cos.SetActive(false);
    }
    public virtual void OnClick() {
        Cos.SetActive(true);
    }
}
