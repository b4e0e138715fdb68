/*
 * OnClick loads the scene named in MyLevel through Application.LoadLevel.
 */
using System;

[Serializable]
public class ZmianaLevela : UnityEngine.MonoBehaviour {
    public string MyLevel;
    public ZmianaLevela() {
    }
    public virtual void OnClick() {
        UnityEngine.Application.LoadLevel(MyLevel);
    }
}
