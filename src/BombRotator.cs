/*
 * For the first half second, turns Bomba and Kable together about the x axis and hides Kanwas;
 * after that, Update does nothing.
 */
using System;

[Serializable]
public class BombRotator : UnityEngine.MonoBehaviour {
    public float czas;
    public UnityEngine.GameObject Bomba;
    public UnityEngine.GameObject Kable;
    public UnityEngine.GameObject Kanwas;
    public BombRotator() {
    }
    public virtual void Update() {
        czas += UnityEngine.Time.deltaTime;

        if (!(czas > 0.5f)) {
            // At 185 degrees per second this is roughly 92 degrees in total.
            Bomba.transform.Rotate(- 185 * UnityEngine.Time.deltaTime, 0f, 0f);
            Kable.transform.Rotate(- 185 * UnityEngine.Time.deltaTime, 0f, 0f);
            Kanwas.SetActive(false);
        }
    }
}
