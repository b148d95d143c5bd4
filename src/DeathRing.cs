/*
 * Any 2D trigger entry flags a failure for GameControl to handle.
 */
using UnityEngine;

public class DeathRing : MonoBehaviour {

    private void OnTriggerEnter2D() {
        Debug.Log("Player has been failed");
        GameControl.fail = true;
    }
}
