/*
 * Slides the camera right at 4 units per second until it reaches a target x, which each canmove
 * request moves 6 further.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour {
    Vector3 target;
    public bool canmove;

    void Update() {
        if (canmove) {
            target.x += 6f;
            canmove = false;
        }

        if (transform.position.x < target.x) {
            transform.Translate(Vector3.right * Time.deltaTime * 4);
        }
    }
}
