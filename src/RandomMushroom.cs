/*
 * Shows one randomly chosen mushroom and ground pair: Start draws Numer and hides all six objects,
 * and Update then keeps the chosen pair active.
 */
using System;

[Serializable]
public class RandomMushroom : UnityEngine.MonoBehaviour {
    public int Numer;
    public UnityEngine.GameObject Grzybek1;
    public UnityEngine.GameObject Grzybek2;
    public UnityEngine.GameObject Grzybek3;
    public UnityEngine.GameObject Ziemia1;
    public UnityEngine.GameObject Ziemia2;
    public UnityEngine.GameObject Ziemia3;
    public RandomMushroom() {
    }
    public virtual void Start() {
        // Random.Range with int arguments excludes the maximum, so Numer is 1, 2 or 3.
        Numer = UnityEngine.Random.Range(1, 4);
        Grzybek1.SetActive(false);
        Grzybek2.SetActive(false);
        Grzybek3.SetActive(false);
        Ziemia1.SetActive(false);
        Ziemia2.SetActive(false);
        Ziemia3.SetActive(false);
    }
    public virtual void Update() {
        // Runs every frame, so the chosen pair is turned back on if anything hides it.
        if (Numer == 1) {
            Ziemia1.SetActive(true);
            Grzybek1.SetActive(true);
        }

        if (Numer == 2) {
            Ziemia2.SetActive(true);
            Grzybek2.SetActive(true);
        }

        if (Numer == 3) {
            Ziemia3.SetActive(true);
            Grzybek3.SetActive(true);
        }
    }
}
