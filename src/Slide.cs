/*
 * Turns this object 3 degrees about y on each frame until czas passes 0.7 seconds, so the total
 * angle depends on frame rate.
 */
using System;

[Serializable]
public class Slide : UnityEngine.MonoBehaviour {
    public float czas;
    public Slide() {
    }
    public virtual void Update() {
        czas += UnityEngine.Time.deltaTime;

        if (!(czas > 0.7f)) gameObject.transform.Rotate(0f, 3f, 0f);
    }
}
