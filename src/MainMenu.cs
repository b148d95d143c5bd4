/*
 * Drives the main menu: it shows the saved best score, loads scene 1 to play, opens RateURL, and
 * handles Escape.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour {
    public GameObject Allbutton;
    public GameObject Credit;
    public string RateURL;
    public Text BestScore;

    private void Start() {
        BestScore.text = "BEST     " + PlayerPrefs.GetInt("BestScore", 0).ToString();
    }

    void Update() {
        // Escape quits from the button view, and from the credits it returns to the buttons.
        if (Input.GetKeyDown(KeyCode.Escape)) {
            if (Allbutton.activeInHierarchy) {
                Exit();
            }
            if (Credit.activeInHierarchy) {
                Credit.SetActive(false);
                Allbutton.SetActive(true);
            }
        }
    }

    public void Exit() {
        Application.Quit();
        Debug.Log("Application is exit");
    }

    public void LoadLevel()
    {
        SceneManager.LoadScene(1);
    }

    public void Rate()
    {
        Application.OpenURL(RateURL);
    }

}
