/*
 * Reacts to a collider entering this trigger by showing Arabus and the green light and hiding the
 * cuttable cables; once the collider has stayed 1.35 seconds, MyLevel is loaded.
 */
using System;

[Serializable]
public class ArabusTrigger : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Arabus;
    public UnityEngine.GameObject KableCutable;
    public UnityEngine.GameObject ZieloneSwiatlo;
    public float czas;
    public string MyLevel;
    public ArabusTrigger() {
    }
    public virtual void Start() {
        Arabus.SetActive(false);
        KableCutable.SetActive(true);
        ZieloneSwiatlo.SetActive(false);
    }
    public virtual void OnTriggerEnter() {
        Arabus.SetActive(true);
        KableCutable.SetActive(false);
        ZieloneSwiatlo.SetActive(true);
    }
    public virtual void OnTriggerStay() {
        czas += UnityEngine.Time.deltaTime;

        // czas is never reset, so stay time adds up across separate entries into the trigger.
        if (!(czas < 1.35f)) UnityEngine.Application.LoadLevel(MyLevel);
    }
}
