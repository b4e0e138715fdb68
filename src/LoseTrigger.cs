using System;

[Serializable]
public partial class LoseTrigger : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject TriggerPrzegrana;
    public LoseTrigger() {
    }
    public virtual void Start() {
        TriggerPrzegrana.SetActive(true);
    }
    /// <summary>
    /// Lowercase Onclick, so only a handler wired by that exact name reaches it.
    /// </summary>
    public virtual void Onclick() {
        TriggerPrzegrana.SetActive(false);
    }
}
