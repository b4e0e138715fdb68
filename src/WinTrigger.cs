/*
 * Shows TriggerWygrana and the cuttable cables at start; a collider entering hides TriggerWygrana,
 * and while one stays inside, the cables are hidden, the red light is shown, and after 1.35
 * seconds of accumulated stay MyLevel is loaded.
 */
using System;

[Serializable]
public class WinTrigger : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject TriggerWygrana;
    public UnityEngine.GameObject KableCutable;
    public UnityEngine.GameObject CzerwoneSwiatlo;
    public float czas;
    public string MyLevel;
    public WinTrigger() {
    }
    public virtual void Start() {
        TriggerWygrana.SetActive(true);
        KableCutable.SetActive(true);
        CzerwoneSwiatlo.SetActive(false);
    }
    public virtual void OnTriggerEnter() {
        TriggerWygrana.SetActive(false);
    }
    public virtual void OnTriggerStay() {
        KableCutable.SetActive(false);
        CzerwoneSwiatlo.SetActive(true);
        czas += UnityEngine.Time.deltaTime;

        if (!(czas < 1.35f)) UnityEngine.Application.LoadLevel(MyLevel);
    }
}
