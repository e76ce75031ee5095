/*
 * Shows the static shared score in this object's text every frame.
 */
using UnityEngine;

[System.Serializable]
public class Score : MonoBehaviour {
    [System.NonSerialized]
    public static int score;

    public virtual void Update() {
        guiText.text = "" + score;
    }
}
