/*
 * Shows only one of three cable objects, chosen at random once in Start: all three are hidden
 * first, then the one matching Kabel is shown.
 */
using System;

[Serializable]
public class _Random : UnityEngine.MonoBehaviour {
    public int Kabel;
    public UnityEngine.GameObject Kabel_1_los;
    public UnityEngine.GameObject Kabel_2_los;
    public UnityEngine.GameObject Kabel_3_los;
    public _Random() {
    }
    public virtual void Start() {
        // Integer Range excludes 4, so Kabel is 1, 2 or 3.
        Kabel = UnityEngine.Random.Range(1, 4);
        Kabel_1_los.SetActive(false);
        Kabel_2_los.SetActive(false);
        Kabel_3_los.SetActive(false);

        if (Kabel == 1) Kabel_1_los.SetActive(true);

        if (Kabel == 2) Kabel_2_los.SetActive(true);

        if (Kabel == 3) Kabel_3_los.SetActive(true);
    }
}
