/*
 * Drives Program.Main with space-separated words turned into input lines, then checks the text it
 * prints, the saved preferences and the scene contents. xUnit builds a new GameTests for each
 * test, so the constructor resets the shared statics, deletes the .pref files PlayerPrefs writes,
 * and captures Console output before each test. Play returns everything written since then, so a
 * second Play in one test also sees the first run's output.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests {
    readonly StringWriter output = new();

    public GameTests() {
        File.Delete("BestScore.pref");
        File.Delete("TotalCoin.pref");
        GameObject.scene.Clear();
        SoundBack.instance = null;
        Application.quit = false;
        Console.SetOut(output);
    }

    string Play(string words) {
        Console.SetIn(new StringReader(words.Replace(' ', '\n')));
        Program.Main();
        return output.ToString();
    }

    /// <summary>
    /// Main runs 100 frames after each word, so each expected piece shows the effect of the words
    /// so far; "wait" matches no case and only adds frames.
    /// </summary>
    [Theory]
    [InlineData("credits back rate back", "credits hidden\nbuttons shown\nOpen market://details?id=ball\nApplication is exit\n")]
    [InlineData("play touch pass pass aim touch wait", "plate 180,", "pass sound plays\nmotivate shown\nmotivate text: Great!\nscore: 1\n",
        "motivate hidden\ncamera x 6.08,", "ring Vector3 { x = 12,", "dots 49\n", "dots 50\n")]
    [InlineData("play pass pass coin coin miss", "Vibrate\nfail sound plays\ndeath panel shown")]
    [InlineData("play pass coin coin coin miss", "death panel shown")]
    [InlineData("play pass pass coin coin coin miss rechance coin coin coin miss",
        "fail sound plays\nrechance panel shown", "rechance panel hidden\ncoins: 0", "fail sound plays\ndeath panel shown")]
    public void WordsShowTheirEffects(string words, params string[] expected) {
        Play(words);
        Assert.All(expected, e => Assert.Contains(e, output.ToString()));
    }

    [Fact]
    public void NextStartShowsSavedBestAndCoinsAndKeepsFirstMusic() {
        Play("play pass pass coin");
        // The PlayerPrefs files survive between the two runs, which is how the second menu can
        // show a best of 2.
        Assert.Contains("BEST     2\nscore: 0\ncoins: 1\n", Play("play pass"));
        Assert.Equal(2, PlayerPrefs.GetInt("BestScore"));
        Assert.Single(GameObject.scene, o => o.name == "music");
    }

    [Fact]
    public void NewPartsKeepTheirRulesAndDotsMoveRight() {
        Play("play aim touch" + string.Concat(Enumerable.Repeat(" pass", 30)));
        Assert.DoesNotContain(GameObject.scene, o => o.name == "dot" && o.transform.position.x <= 1);
        foreach (var part in GameObject.scene.Where(o => o.name == "part")) {
            var y = part.transform.position.y;
            Assert.Contains(y, new float[] { -3, -2, -1, 0, 1, 2, 3 });
            // Scale may rise above 1 only for parts placed above y = 1.
            Assert.InRange(part.transform.localScale.x, 1, y > 1 ? 2 : 1);
            Assert.Contains(GameObject.scene, o => o.transform.parent == part.transform && o.name.EndsWith("coin"));
            Assert.Contains(part.GetComponent<SpriteRenderer>().color, part.GetComponent<Graphics>().color);
        }
    }

    [Fact]
    public void LevelSoundPlaysWhilePassOrFailIsUp() {
        var sound = new GameObject("level").AddComponent<LevelSound>();
        sound.passSound = new GameObject("pass").AddComponent<AudioSource>();
        sound.failSound = new GameObject("fail").AddComponent<AudioSource>();
        // With both flags set, one frame must play the pass sound before the fail sound, each
        // followed by its logged line.
        GameControl.pass = GameControl.fail = true;
        GameObject.Frame();
        Assert.Equal("Sound\npass plays\nPass Sound\nfail plays\nfail Sound\n", output.ToString());
    }
}
