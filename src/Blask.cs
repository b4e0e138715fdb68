/*
 * Plays a timed fade-out sequence. Each frame it hides a fixed set of objects, then turns off the
 * Blask objects one by one every 0.2 seconds, from Blask24 down to Blask1, while showing the
 * crowd, the applause and finally the text. The only state is czas, which grows by frame time and
 * is never reset, so once a threshold passes, its object stays in the set state. Because every
 * check compares against the same czas, a long frame can pass several thresholds at once.
 */
using System;

[Serializable]
public class Blask : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject Dzwiek;
    public UnityEngine.GameObject Button;
    public UnityEngine.GameObject Kabel;
    public UnityEngine.GameObject Dynamit;
    public UnityEngine.GameObject Religie;
    public UnityEngine.GameObject Ptaki;
    public UnityEngine.GameObject Ptaki2;
    public float czas;
    public UnityEngine.GameObject Blask24;
    public UnityEngine.GameObject Blask23;
    public UnityEngine.GameObject Blask22;
    public UnityEngine.GameObject Blask21;
    public UnityEngine.GameObject Tlum;
    public UnityEngine.GameObject Blask20;
    public UnityEngine.GameObject Blask19;
    public UnityEngine.GameObject Blask18;
    public UnityEngine.GameObject Blask17;
    public UnityEngine.GameObject Blask16;
    public UnityEngine.GameObject Blask15;
    public UnityEngine.GameObject Blask14;
    public UnityEngine.GameObject Blask13;
    public UnityEngine.GameObject Blask12;
    public UnityEngine.GameObject Blask11;
    public UnityEngine.GameObject Blask10;
    public UnityEngine.GameObject Blask9;
    public UnityEngine.GameObject Blask8;
    public UnityEngine.GameObject Blask7;
    public UnityEngine.GameObject Blask6;
    public UnityEngine.GameObject Blask5;
    public UnityEngine.GameObject Blask4;
    public UnityEngine.GameObject Blask3;
    public UnityEngine.GameObject Blask2;
    public UnityEngine.GameObject Blask1;
    public UnityEngine.GameObject Aplauz;
    public UnityEngine.GameObject Tekst;
    public Blask() {
    }
    public virtual void Update() {
        // These seven are deactivated on every frame, not just once, so anything that turns them
        // back on is undone by the next Update.
        Dzwiek.SetActive(false);
        Button.SetActive(false);
        Kabel.SetActive(false);
        Dynamit.SetActive(false);
        Religie.SetActive(false);
        Ptaki.SetActive(false);
        Ptaki2.SetActive(false);
        czas += UnityEngine.Time.deltaTime;

        // Each step uses a strict greater-than: at czas of exactly 0.2 Blask24 is still on, and it
        // goes off on the first frame after.
        if (!(czas <= 0.2f)) Blask24.SetActive(false);

        if (!(czas <= 0.4f)) Blask23.SetActive(false);

        if (!(czas <= 0.6f)) Blask22.SetActive(false);

        // The one-second step also shows Tlum, in the same frame Blask21 goes out.
        if (!(czas <= 1)) {
            Blask21.SetActive(false);
            Tlum.SetActive(true);
        }

        if (!(czas <= 1.2f)) Blask20.SetActive(false);

        if (!(czas <= 1.4f)) Blask19.SetActive(false);

        if (!(czas <= 1.6f)) Blask18.SetActive(false);

        if (!(czas <= 1.8f)) Blask17.SetActive(false);

        if (!(czas <= 2)) Blask16.SetActive(false);

        if (!(czas <= 2.2f)) Blask15.SetActive(false);

        if (!(czas <= 2.4f)) Blask14.SetActive(false);

        if (!(czas <= 2.6f)) Blask13.SetActive(false);

        if (!(czas <= 2.8f)) Blask12.SetActive(false);

        if (!(czas <= 3)) Blask11.SetActive(false);

        if (!(czas <= 3.2f)) Blask10.SetActive(false);

        if (!(czas <= 3.4f)) Blask9.SetActive(false);

        if (!(czas <= 3.6f)) Blask8.SetActive(false);

        if (!(czas <= 3.8f)) Blask7.SetActive(false);

        if (!(czas <= 4)) Blask6.SetActive(false);

        if (!(czas <= 4.2f)) Blask5.SetActive(false);

        if (!(czas <= 4.4f)) Blask4.SetActive(false);

        if (!(czas <= 4.6f)) Blask3.SetActive(false);

        if (!(czas <= 4.8f)) Blask2.SetActive(false);

        if (!(czas <= 5)) {
            Blask1.SetActive(false);
            Aplauz.SetActive(true);
        }

        // Tekst appears one second after the applause, once czas passes 6.
        if (!(czas <= 6)) Tekst.SetActive(true);
    }
}
