/*
 * Pushes j along this object's negative right direction until 2.5 seconds, shows wjazdbomby from
 * 2.5 seconds, and hides j at 3.5 seconds.
 */
using System;

[Serializable]
public class Odliczanie : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject wjazdbomby;
    public float czas;
    public UnityEngine.GameObject j;
    public Odliczanie() {
    }
    public virtual void Start() {
        wjazdbomby.SetActive(false);
    }
    public virtual void Update() {
        czas += UnityEngine.Time.deltaTime;

        // At exactly 2.5 both this push and the reveal below run in the same frame.
        if (!(czas > 2.5f)) j.GetComponent<UnityEngine.Rigidbody>().AddForce(- transform.right * 10f);

        if (!(czas < 2.5f)) wjazdbomby.SetActive(true);

        if (!(czas < 3.5f)) j.SetActive(false);
    }
}
