/*
 * Spins the object about z at RotateSpeed degrees per second.
 */
using UnityEngine;

public class PlateRotate : MonoBehaviour {
    public float RotateSpeed;

    void Update() {
        transform.Rotate(0, 0, RotateSpeed * Time.deltaTime);
    }
}
