/*
 * Starts with the whole canvas and the intact cable shown and the cut cable hidden; OnClick
 * reverses all three, swapping the cable for its cut version and hiding the canvas.
 */
using System;

[Serializable]
public class Cut : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject CalyCanvas;
    public UnityEngine.GameObject Kabel;
    public UnityEngine.GameObject KabelCut;
    public Cut() {
    }
    public virtual void Start() {
        CalyCanvas.SetActive(true);
        Kabel.SetActive(true);
        KabelCut.SetActive(false);
    }
    public virtual void OnClick() {
        CalyCanvas.SetActive(false);
        Kabel.SetActive(false);
        KabelCut.SetActive(true);
    }
}
