/*
 * Requests loading MyLevel on each frame from one second after this component starts updating.
 */
using System;

[Serializable]
public class VideoEnd : UnityEngine.MonoBehaviour {
    public float czas;
    public string MyLevel;
    public VideoEnd() {
    }
    public virtual void Update() {
        czas += UnityEngine.Time.deltaTime;

        if (!(czas < 1)) UnityEngine.Application.LoadLevel(MyLevel);
    }
}
