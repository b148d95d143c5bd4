/*
 * Plays background music on an object that survives scene loads; any later copy destroys itself,
 * so the first instance remains.
 */
using UnityEngine;

public class SoundBack : MonoBehaviour {
    public AudioSource BackAudioSource;
    public static SoundBack instance;
    void Awake() {
        BackAudioSource.Play();
        DontDestroyOnLoad(gameObject);
        if (instance == null) {
            instance = this;
        }
        else {
            Destroy(gameObject);
            return;
        }
    }
}
