/*
 * Turns this object about z at 20 degrees per second, each frame.
 */
using System;

[Serializable]
public class ObrMenu : UnityEngine.MonoBehaviour {
    public ObrMenu() {
    }
    public virtual void Update() {
        gameObject.transform.Rotate(0f, 0f, 20 * UnityEngine.Time.deltaTime);
    }
}
