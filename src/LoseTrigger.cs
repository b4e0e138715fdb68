using System;

[Serializable]
public class LoseTrigger : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject TriggerPrzegrana;
    public LoseTrigger() {
    }
    public virtual void Start() {
        TriggerPrzegrana.SetActive(true);
    }
    /// <summary>
    /// Hides the lose trigger, shown at start.
    /// </summary>
    public virtual void OnClick() {
        TriggerPrzegrana.SetActive(false);
    }
}
