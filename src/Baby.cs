/*
 * Clicking the baby plays a giggle, adds a point to the shared score and kicks it with a random
 * impulse; hitting the Bottom trigger plays a cry and sets the game-over flag.
 */
using UnityEngine;

[System.Serializable]
public class Baby : MonoBehaviour {
    public virtual void Update() {
    }

    public virtual void OnMouseDown() {
        babyGiggle.Play();
        Score.score++;
        // Both ranges widen by 0.5 per point: at score 10, x lies between -5 and 10 and y between
        // 15 and 30.
        var speed_plus = 5 + Score.score * 0.5f;
        var force_x = Random.Range(-5f, speed_plus);
        var height_plus = 25 + Score.score * 0.5f;
        var force_y = Random.Range(15f, height_plus);
        var thrust = new Vector3(force_x, force_y, 0);
        rigidbody.AddForce(thrust, ForceMode.Impulse);
    }

    public virtual void OnTriggerEnter(Collider other) {
        if (other.gameObject.CompareTag("Bottom")) {
            var babyCry = GameObject.Find("BabyCry");
            babyCry.audio.Play();
            // PlayAgain and Quit read this flag every frame to show their buttons.
            PlayAgain.gameOver = 1;
        }
    }

    public UnityEngine.AudioSource babyGiggle;
}
