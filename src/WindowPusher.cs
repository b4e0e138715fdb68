/*
 * Pushes Okno's rigidbody along this object's right direction with a force of 300 on each frame
 * while czas is between 5 and 6 seconds.
 */
using System;

[Serializable]
public class WindowPusher : UnityEngine.MonoBehaviour {
    public float czas;
    public UnityEngine.GameObject Okno;
    public WindowPusher() {
    }
    public virtual void Update() {
        czas += UnityEngine.Time.deltaTime;

        if (!(czas < 5) && !(czas > 6)) Okno.GetComponent<UnityEngine.Rigidbody>().AddForce(transform.right * 300f);
    }
}
