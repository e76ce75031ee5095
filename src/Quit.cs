/*
 * Shows this button only while the game-over flag is 1; clicking it resets the flag and the score,
 * destroys the object named GameMusic and loads the Title scene.
 */
using UnityEngine;

[System.Serializable]
public class Quit : MonoBehaviour {
    public virtual void Update() {
       if (PlayAgain.gameOver == 1) {
            renderer.enabled = true;
        }
        if (PlayAgain.gameOver == 0) {
            renderer.enabled = false;
        }
    }

    public virtual void OnMouseDown() {
        if(PlayAgain.gameOver == 1) {
            PlayAgain.gameOver = 0;
            Score.score = 0;
            var music = GameObject.Find("GameMusic");
            Destroy(music);
            Application.LoadLevel("Title");
        }
    }
}
