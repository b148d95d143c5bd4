/*
 * Runs a level's pass and fail outcomes through static flags that other scripts raise and this
 * Update consumes. On a pass it spawns the next part further right, moves the camera, plays a
 * sound and shows a short message. On a fail it offers a paid second chance or shows the death
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameControl : MonoBehaviour {
    public static bool pass;
    public static bool fail;
    public static bool hastouched;
    public static bool rechance;
    public static bool ShowScorePanel;

    public GameObject gamepartPrefab;
    public CameraFollow cam;
    public int ChanceRemaining;
    public int CoinNeeded;
    int partX;
    public GameObject RechanceObject;
    public GameObject scoreDeath;
    public GameObject motivateobject;
    public Text motivatetext;
    [HideInInspector]
    public static string motivatestring;
    public int MinScore;
    public AudioSource passsound;
    public AudioSource failsound;

    void Start() {
        pass = false;
        fail = false;
        hastouched = false;
        rechance = false;
        ShowScorePanel = false;
        partX = 0;
    }

    void Update() {
        if (pass) {
            cam.canmove = true;
            // A 6-unit step matches CameraFollow's step, so the camera target advances with each
            // new part: first pass at x=6, then 12.
            partX = partX + 6;
            Instantiate(gamepartPrefab, new Vector3(partX, 0, 0), Quaternion.identity);
            passsound.Play();
            // The flag was true here, so this sets it false and the block runs once per pass.
            pass = !pass;
            // Resetting hastouched after one second lets BallTrajectory draw markers again.
            Invoke("calltouch", 1);
            motivateobject.SetActive(true);
            motivatetext.text = motivatestring;
            Invoke("DeMotivate", 1f);
        }
        if (fail) {
            Handheld.Vibrate();
            failsound.Play();
            fail = !fail;
            // All three conditions are required; for example, with MinScore 5, a score of 4 goes
            // straight to the death panel.
            if (CoinScore.score >= MinScore && ChanceRemaining > 0 && CoinScore.coin >= CoinNeeded) {
                RechanceObject.SetActive(true);
                ChanceRemaining--;
            }
            else {
                scoreDeath.SetActive(true);
            }
        }

    }

    void calltouch() {
        hastouched = false;
    }

    //call it from rechance panel
    public void Rechance() {
        rechance = true;
        // Coins are deducted here, not when the panel opens.
        CoinScore.coin -= CoinNeeded;
        RechanceObject.SetActive(false);
    }

    void DeMotivate() {
        motivateobject.SetActive(false);
    }
}
