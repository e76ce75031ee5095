/*
 * Turns each new touch into a raycast from this camera and sends OnMouseDown to the object it
 * hits, so taps reach the same handlers as mouse clicks.
 */
using UnityEngine;

[System.Serializable]
public class GameOver : MonoBehaviour {
    public virtual void Update() {
        var hit = new RaycastHit();
        for(var i = 0; i < Input.touchCount; ++i) {
            if(Input.GetTouch(i).phase == TouchPhase.Began) {
                var ray = this.camera.ScreenPointToRay(Input.GetTouch(i).position);
                if(Physics.Raycast(ray, out hit))
                    hit.transform.gameObject.SendMessage("OnMouseDown");
            }
        }
    }

    public UnityEngine.GUISkin babyGUI;
}
