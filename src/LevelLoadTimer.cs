/*
 * After czas passes 7.2 seconds, requests loading MyLevel and shows CzarneGuwno; the check repeats
 * every frame after that, since czas is never reset.
 */
using System;

[Serializable]
public class LevelLoadTimer : UnityEngine.MonoBehaviour {
    public float czas;
    public string MyLevel;
    public UnityEngine.GameObject CzarneGuwno;
    public LevelLoadTimer() {
    }
    public virtual void Update() {
        czas += UnityEngine.Time.deltaTime;

        if (!(czas <= 7.2f)) {
            UnityEngine.Application.LoadLevel(MyLevel);
            CzarneGuwno.SetActive(true);
        }
    }
}
