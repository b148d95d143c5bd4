using UnityEngine;

public class translate : MonoBehaviour {

	// Update is called once per frame
	void Update () {
        // Moves one unit per second along its own x axis, independent of frame rate.
        transform.Translate(Vector3.right*Time.deltaTime);
	}
}
