/*
 * Keeps the run score and the coin total as statics for other scripts to change, and each frame
 * copies them to the UI and PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class CoinScore : MonoBehaviour {
    public Text scoretext;
    public Text cointext;
    public Text scoreonDeath;
    public Text BestScore;

    public static int coin;
    public static int score;

    private void Awake() {

    }
    void Start() {
        PlayerPrefs.GetInt("BestScore", 0);
        //Here Will get  Total Coin
        coin = PlayerPrefs.GetInt("TotalCoin", 0);

        // Score restarts at zero on each scene load, while coins carry over from the saved
        // TotalCoin.
        score = 0;

    }

    void Update() {
          //Here Will Set Score And BestScore
        scoretext.text = score.ToString();
        cointext.text = coin.ToString();
        scoreonDeath.text = "Your Score\t\t\t\t" + score.ToString();
        PlayerPrefs.SetInt("TotalCoin", coin);
        // BestScore is raised only when the current score beats it; with no saved key, GetInt
        // returns 0.
        if (score > PlayerPrefs.GetInt("BestScore"))
        {
            PlayerPrefs.SetInt("BestScore", score);
        }
        BestScore.text = "Best Score\t\t\t\t" + PlayerPrefs.GetInt("BestScore").ToString();
    }
}
