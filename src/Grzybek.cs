/*
 * Hides Menu and Retry at start, slowly turns this object on x and y between 0.5 and 5 seconds,
 * and from 5 seconds on shows both.
 */
using System;

[Serializable]
public class Grzybek : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Menu;
    public UnityEngine.GameObject Retry;
    public float czas;
    public Grzybek() {
    }
    public virtual void Start() {
        Menu.SetActive(false);
        Retry.SetActive(false);
    }
    public virtual void Update() {
        czas += UnityEngine.Time.deltaTime;

        if (!(czas < 0.5f) && !(czas > 5)) gameObject.transform.Rotate(10 * UnityEngine.Time.deltaTime, 10 * UnityEngine.Time.deltaTime, 0f);

        if (!(czas < 5)) {
            Retry.SetActive(true);
            Menu.SetActive(true);
        }
    }
}
