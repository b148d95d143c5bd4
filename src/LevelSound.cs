/*
 * Plays the pass or fail clip on any frame where GameControl's matching static flag is set,
 * logging every frame.
 */
using UnityEngine;

public class LevelSound : MonoBehaviour {
    public AudioSource passSound;
    public AudioSource failSound;

    void Update() {
        Debug.Log("Sound");
        if (GameControl.pass) {
            passSound.Play();
            Debug.Log("Pass Sound");
        }
        if (GameControl.fail) {
            failSound.Play();
            Debug.Log("fail Sound");
        }
    }
}
