using UnityEngine;

public class RingPos : MonoBehaviour {
    public GameObject[] CoinPrefab;
    float temp;
    float tempscale;
    Vector3 tem;
    Vector3 temscale;
    void Start() {
        Instantiate(CoinPrefab[Random.Range(0,CoinPrefab.Length)],transform);
        temscale = transform.localScale;
        tem.x = transform.position.x;
        temp = Random.Range(-3, 4);
        tem.y = temp;
        transform.position = tem;

        if (temp > 1) {
            tempscale = Random.Range(1f, 2f);
            temscale.x = tempscale;
            temscale.y = tempscale;
        }
        transform.localScale = temscale;
    }
}
