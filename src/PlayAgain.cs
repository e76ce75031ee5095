/*
 * While the shared game-over flag is 1, this shows a restart button and removes the babies;
 * clicking it clears the flag and the score and then reloads the current scene.
 */
using UnityEngine;

[System.Serializable]
public class PlayAgain : MonoBehaviour {
    [System.NonSerialized]
    public static int gameOver;

    public virtual void Update() {
        if (gameOver == 1) {
            renderer.enabled = true;
            KillBabies();
        }
        if (gameOver == 0) {
            renderer.enabled = false;
        }
    }

    public virtual void OnMouseDown() {
        if(gameOver == 1) {
            gameOver = 0;
            // Score is static, so it survives the reload and must be reset here.
            Score.score = 0;
            Application.LoadLevel(Application.loadedLevel);
        }
    }

    public virtual void KillBabies() {
        var baby = GameObject.Find("Baby");
        if (GameObject.Find("Baby 2")) {
            var baby2 = GameObject.Find("Baby 2");
            Destroy(baby2);
        }
        Destroy(baby);
    }
}
