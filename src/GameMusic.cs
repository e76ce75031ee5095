/*
 * Keeps this object alive across scene loads instead of letting each new scene destroy it.
 */
using UnityEngine;

[System.Serializable]
public class GameMusic : MonoBehaviour {
    public virtual void Awake() {
        DontDestroyOnLoad(gameObject);
    }
}
