using UnityEngine;

public class CameraFollow : MonoBehaviour {
    Vector3 temp;
    public bool canmove;

    void Update() {
        if (canmove) {
            temp.x += 6f;
            canmove = false;
        }

        if (transform.position.x < temp.x) {
            transform.Translate(Vector3.right * Time.deltaTime * 4);
        }
    }
}
