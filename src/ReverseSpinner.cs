/*
 * Turns this object about z at 40 degrees per second in the negative direction.
 */
using System;

[Serializable]
public class ReverseSpinner : UnityEngine.MonoBehaviour {
    public ReverseSpinner() {
    }
    public virtual void Update() {
        gameObject.transform.Rotate(0f, 0f, - 40 * UnityEngine.Time.deltaTime);
    }
}
