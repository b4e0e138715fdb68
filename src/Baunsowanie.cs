/*
 * Rocks the object on a two-second cycle: 0.8 degrees per frame one way in the first second, then
 * back.
 */
using System;

[Serializable]
public class Baunsowanie : UnityEngine.MonoBehaviour {
    public float czas;
    public Baunsowanie() {
    }
    public virtual void Update() {
        czas += UnityEngine.Time.deltaTime;

        if (!(czas > 1)) gameObject.transform.Rotate(0.8f, 0f, 0f);

        if (!(czas < 1)) gameObject.transform.Rotate(- 0.8f, 0f, 0f);

        if (!(czas < 2)) czas = 0;
    }
}
