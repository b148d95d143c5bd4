/*
 * At start, gives this sprite a random colour from the color array.
 */
using UnityEngine;

public class Graphics : MonoBehaviour {
    public Color[] color;

    // Use this for initialization
    void Start() {
        gameObject.GetComponent<SpriteRenderer>().color = color[Random.Range(0, color.Length)];
    }
}
