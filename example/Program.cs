// Plays Unity's editor and the player, whose ball has no script: builds scenes, runs frames, reads words.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Static fields hold the objects of the scene built last, so Word can reach them between frames;
/// Build sets them and Main refreshes ring before each status line.
/// </summary>
public class Program {
    static MainMenu menu;
    static GameControl control;
    static BallTrajectory ball;
    static GameObject ring;

    /// <summary>
    /// Build must be set before LoadScene(0), which calls it at once. Each pass runs 100 frames,
    /// two seconds of game time at the stub's fixed deltaTime of 0.02, prints a status line when a
    /// part exists, then reads one word; the loop ends when Application.quit is set or input runs
    /// out.
    /// </summary>
    public static void Main() {
        SceneManager.build = Build;
        SceneManager.LoadScene(0);
        do {
            for (int i = 0; i < 100; i++)
                GameObject.Frame();
            // FindLast picks the most recently created part, the newest ring.
            ring = GameObject.scene.FindLast(o => o.name == "part");
            if (ring != null)
                Console.WriteLine($"camera x {control.cam.transform.position.x:0.##}, plate {ball.ParentTransform.eulerAngles.z:0}, ring {ring.transform.position}"
                    + $" scale {ring.transform.localScale.x:0.##} {ring.GetComponent<SpriteRenderer>().color}, dots {GameObject.scene.FindAll(o => o.name == "dot").Count}");
        } while (!Application.quit && Word(Console.ReadLine()));
    }

    static bool Word(string word) {
        switch (word) {
            case "credits": menu?.Allbutton.SetActive(false); menu?.Credit.SetActive(true); break;
            // The key counts for the next frame only, as Frame clears Input.key after every
            // component has run.
            case "back": Input.key = KeyCode.Escape; break;
            case "rate": menu?.Rate(); break;
            case "play": menu?.LoadLevel(); break;
            case "aim": ball?.starttrajectory = true; break;
            case "touch": GameControl.hastouched = true; break;
            case "pass": CoinScore.score++; GameControl.motivatestring = "Great!"; GameControl.pass = true; break;
            case "coin": CoinScore.coin++; break;
            // SendMessage reaches the non-public handler through reflection and passes it no
            // arguments.
            case "miss": ring?.GetComponent<DeathRing>().SendMessage("OnTriggerEnter2D"); break;
            case "rechance": control?.Rechance(); break;
        }
        // Console.ReadLine gives null at end of input, which matches no case and ends Main's loop.
        return word != null;
    }

    static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

    /// <summary>
    /// The initializer sets the flag without SetActive, so nothing is printed and Frame skips the
    /// object's components until something shows it.
    /// </summary>
    static GameObject Hidden(string name) => new GameObject(name) { activeInHierarchy = false };

    /// <summary>
    /// menu and control are cleared so Word's null checks skip what the new scene lacks; ball keeps
    /// its old value.
    /// </summary>
    static void Build(int index) {
        menu = null;
        control = null;
        if (index == 0) {
            var music = Add<AudioSource>("music");
            music.gameObject.AddComponent<SoundBack>().BackAudioSource = music;
            menu = Add<MainMenu>("menu");
            menu.Allbutton = new GameObject("buttons");
            menu.Credit = Hidden("credits");
            menu.RateURL = "market://details?id=ball";
            menu.BestScore = Add<Text>("menu best");
            return;
        }
        control = Add<GameControl>("control");
        control.cam = Add<CameraFollow>("camera");
        control.ChanceRemaining = 1;
        control.CoinNeeded = 3;
        control.MinScore = 2;
        control.RechanceObject = Hidden("rechance panel");
        control.scoreDeath = Hidden("death panel");
        control.motivateobject = Hidden("motivate");
        control.motivatetext = Add<Text>("motivate text");
        control.passsound = Add<AudioSource>("pass sound");
        control.failsound = Add<AudioSource>("fail sound");
        var score = Add<CoinScore>("score");
        score.scoretext = Add<Text>("score");
        score.cointext = Add<Text>("coins");
        score.scoreonDeath = Add<Text>("death score");
        score.BestScore = Add<Text>("best");
        // Prefab objects stay out of the scene list, so only Instantiate's copies run frames; the
        // copies share the prefab's CoinPrefab and color arrays, since components are cloned
        // shallowly.
        var part = control.gamepartPrefab = new GameObject("part", true);
        part.AddComponent<RingPos>().CoinPrefab = new[] { new GameObject("coin", true), new GameObject("big coin", true) };
        part.AddComponent<SpriteRenderer>();
        part.AddComponent<Graphics>().color = new Color[] { new(1, 0, 0), new(0, 1, 0), new(0, 0, 1) };
        part.AddComponent<DeathRing>();
        GameObject.Instantiate(part, new Vector3(), Quaternion.identity);
        var plate = Add<PlateRotate>("plate");
        plate.RotateSpeed = 90;
        ball = Add<BallTrajectory>("ball");
        ball.ballTrajectry = new GameObject("dot", true);
        ball.ballTrajectry.AddComponent<translate>();
        ball.ParentTransform = plate.transform;
    }
}
