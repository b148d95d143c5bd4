/*
 * Gives each ring a random coin child and a random height, and enlarges the higher rings.
 */
using UnityEngine;

public class RingPos : MonoBehaviour {
    public GameObject[] CoinPrefab;
    float height;
    float size;
    Vector3 position;
    Vector3 scale;
    void Start() {
        Instantiate(CoinPrefab[Random.Range(0,CoinPrefab.Length)],transform);
        scale = transform.localScale;
        position.x = transform.position.x;
        // The integer Random.Range excludes its maximum, so height runs from -3 to 3, and only
        // heights 2 and 3 get a uniform scale between 1 and 2.
        height = Random.Range(-3, 4);
        position.y = height;
        transform.position = position;

        if (height > 1) {
            size = Random.Range(1f, 2f);
            scale.x = size;
            scale.y = size;
        }
        transform.localScale = scale;
    }
}
