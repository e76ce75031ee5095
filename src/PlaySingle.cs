/*
 * Clicking this object loads the scene named Single.
 */
using UnityEngine;

[System.Serializable]
public class PlaySingle : MonoBehaviour {
    public virtual void OnMouseDown() {
        Application.LoadLevel("Single");
    }
}
