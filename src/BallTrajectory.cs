/*
 * Spawns a trajectory marker at this object's position under ParentTransform roughly every 0.04
 * seconds, while starttrajectory is set and GameControl.hastouched is false.
 */
using UnityEngine;

public class BallTrajectory : MonoBehaviour {
    public GameObject ballTrajectry;
    public Transform ParentTransform;
    [HideInInspector]
    public bool starttrajectory;

    private void Update() {
        if (starttrajectory && !GameControl.hastouched) {
            // IsInvoking allows only one pending spawn at a time, so markers are not created every
            // frame.
            if (!IsInvoking())
                Invoke("CreateTrajectory", 0.04f);
        }
        else
            starttrajectory = false;
    }

    //create trajectory
    private void CreateTrajectory() {
        Instantiate(ballTrajectry, gameObject.transform.position, Quaternion.identity, ParentTransform);
    }
}
