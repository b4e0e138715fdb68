/*
 * Checks each scripted scene job by playing a short script through Play and asserting on the
 * objects it returns, keyed by name. The script strings appear to use three forms:
 * "Name=True/False" sets an object's starting state, bare event names such as OnClick fire once,
 * and "Update:t" or "OnTriggerStay:t" run the job for t seconds. Shown and Near turn the result
 * into simple assertions. Level loads and opened addresses are read back from static
 * UnityEngine.Application fields. Those static fields are shared, so the Null checks rely on each
 * Play starting with nothing recorded.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xunit;
using static Program;

/// <summary>
/// One test a job of ../shared/JOBS.md, each playing its script through the example's Play. One
/// class, since the engine stand-in's recorded level and address are shared.
/// </summary>
public class JobTests {
    /// <summary>
    /// The names of the scene's shown objects, in the order Play made them.
    /// </summary>
    private static string Shown(Dictionary<string, UnityEngine.GameObject> scene) {
        // Only active objects are listed, joined by single spaces, so every expected string pins
        // both which objects are shown and their order.
        return string.Join(" ", scene.Values.Where(o => o.activeSelf).Select(o => o.name));
    }
    /// <summary>
    /// Compares each axis against an absolute tolerance. A tolerance of 0 demands an exact match,
    /// and wider ones absorb per-frame stepping in the job's motion.
    /// </summary>
    private static void Near(float x, float y, float z, UnityEngine.Vector3 actual, double tolerance) {
        Assert.Equal(x, actual.x, tolerance);
        Assert.Equal(y, actual.y, tolerance);
        Assert.Equal(z, actual.z, tolerance);
    }

    [Fact]
    public void ArabusTrigger() {
        // In the expected line, each given flag comes out the opposite way: Arabus and
        // ZieloneSwiatlo, set True, are hidden, and KableCutable, set False, is shown.
        Assert.Equal("ArabusTrigger KableCutable", Shown(Play("ArabusTrigger", "Arabus=True", "KableCutable=False", "ZieloneSwiatlo=True")));
        Assert.Equal("ArabusTrigger Arabus ZieloneSwiatlo", Shown(Play("ArabusTrigger", "MyLevel=Next", "OnTriggerEnter", "OnTriggerStay:1.3")));
        // Staying 1.3 seconds inside the trigger changes what is shown but loads no level, while
        // 1.4 seconds does, which brackets the load delay between those two times.
        Assert.Null(UnityEngine.Application.loadedLevelName);
        Play("ArabusTrigger", "MyLevel=Next", "OnTriggerEnter", "OnTriggerStay:1.4");
        Assert.Equal("Next", UnityEngine.Application.loadedLevelName);
    }

    [Fact]
    public void Baunsowanie() {
        // Samples the tilt at 1, 2 and 2.5 seconds (40, 0, then 20 degrees about x), with wider
        // tolerance on the later samples.
        Near(40, 0, 0, Play("Baunsowanie", "Update:1")["Baunsowanie"].transform.eulerAngles, 1);
        Near(0, 0, 0, Play("Baunsowanie", "Update:2")["Baunsowanie"].transform.eulerAngles, 2);
        Near(20, 0, 0, Play("Baunsowanie", "Update:2.5")["Baunsowanie"].transform.eulerAngles, 2);
    }

    [Fact]
    public void Blask() {
        // Steps through odd frame counts so that each time t is a whole number of frame lengths,
        // matching how far Update time can actually advance.
        for (int frames = 1; frames <= 325; frames += 2) {
            float t = frames * UnityEngine.Time.deltaTime;
            Dictionary<string, UnityEngine.GameObject> scene = Play("Blask", "Tlum=False", "Aplauz=False", "Tekst=False", "Update:" + t.ToString(CultureInfo.InvariantCulture));
            foreach (string prop in new[] { "Dzwiek", "Button", "Kabel", "Dynamit", "Religie", "Ptaki", "Ptaki2" }) Assert.False(scene[prop].activeSelf);
            for (int k = 1; k <= 24; k++) {
                // Gives the time each light goes out: k=1 gives 5, k=21 gives 5-20*0.2=1, and then
                // k=22, 23, 24 give 0.6, 0.4 and 0.2, so the last three go out first.
                float gone = k > 21 ? (25 - k) * 0.2f : 5 - (k - 1) * 0.2f;
                Assert.True(scene["Blask" + k].activeSelf == t < gone, "Blask" + k + " at " + t);
            }
            // The crowd, applause and text appear in turn after 1, 5 and 6 seconds, and they start
            // hidden because the script sets them False.
            Assert.Equal(t > 1, scene["Tlum"].activeSelf);
            Assert.Equal(t > 5, scene["Aplauz"].activeSelf);
            Assert.Equal(t > 6, scene["Tekst"].activeSelf);
        }
    }

    [Fact]
    public void BombRotator() {
        Dictionary<string, UnityEngine.GameObject> scene = Play("BombRotator", "Update:1");
        Near(-92.5f, 0, 0, scene["Bomba"].transform.eulerAngles, 4);
        Near(-92.5f, 0, 0, scene["Kable"].transform.eulerAngles, 4);
        Assert.Equal("BombRotator Bomba Kable", Shown(scene));
    }

    [Fact]
    public void CosToggle() {
        Assert.Equal("CosToggle", Shown(Play("CosToggle")));
        Assert.Equal("CosToggle Cos", Shown(Play("CosToggle", "OnClick")));
    }

    [Fact]
    public void Cut() {
        // As in the trigger jobs, each starting flag comes out inverted before any click.
        Assert.Equal("Cut CalyCanvas Kabel", Shown(Play("Cut", "CalyCanvas=False", "Kabel=False", "KabelCut=True")));
        Assert.Equal("Cut KabelCut", Shown(Play("Cut", "OnClick")));
    }

    [Fact]
    public void Grzybek() {
        Dictionary<string, UnityEngine.GameObject> scene = Play("Grzybek", "Update:0.4");
        // A tolerance of 0 requires the mushroom to be exactly unrotated at 0.4 seconds. It stays
        // alone through 4.9 seconds, and by 6 seconds it has turned to (45, 45, 0) and the menu
        // and retry objects have appeared.
        Near(0, 0, 0, scene["Grzybek"].transform.eulerAngles, 0);
        Assert.Equal("Grzybek", Shown(scene));
        Assert.Equal("Grzybek", Shown(Play("Grzybek", "Update:4.9")));
        scene = Play("Grzybek", "Update:6");
        Near(45, 45, 0, scene["Grzybek"].transform.eulerAngles, 0.5);
        Assert.Equal("Grzybek Menu Retry", Shown(scene));
    }

    [Fact]
    public void LevelLoadTimer() {
        // Between 7.1 and 7.3 seconds, both CzarneGuwno is shown and the level is loaded, so the
        // two happen together.
        Assert.Equal("LevelLoadTimer", Shown(Play("LevelLoadTimer", "MyLevel=Next", "CzarneGuwno=False", "Update:7.1")));
        Assert.Null(UnityEngine.Application.loadedLevelName);
        Assert.Equal("LevelLoadTimer CzarneGuwno", Shown(Play("LevelLoadTimer", "MyLevel=Next", "CzarneGuwno=False", "Update:7.3")));
        Assert.Equal("Next", UnityEngine.Application.loadedLevelName);
    }

    [Fact]
    public void LoseTrigger() {
        Assert.Equal("LoseTrigger TriggerPrzegrana", Shown(Play("LoseTrigger", "TriggerPrzegrana=False")));
        Assert.Equal("LoseTrigger", Shown(Play("LoseTrigger", "OnClick")));
    }

    [Fact]
    public void More_Like() {
        Play("More_Like", "OnClick");
        // Only the recorded address is checked, since the job's click produces no visible object
        // change.
        Assert.Equal("https://www.facebook.com/examplestudio", UnityEngine.Application.openedURL);
    }

    [Fact]
    public void More_Okno() {
        Assert.Equal("More_Okno", Shown(Play("More_Okno")));
        Assert.Equal("More_Okno Okno", Shown(Play("More_Okno", "OnClick")));
    }

    [Fact]
    public void More_X() {
        Assert.Equal("More_X", Shown(Play("More_X", "OnClick")));
    }

    [Fact]
    public void ObrMenu() {
        Near(0, 0, 20, Play("ObrMenu", "Update:1")["ObrMenu"].transform.eulerAngles, 0.01);
    }

    [Fact]
    public void Odliczanie() {
        // Even though wjazdbomby is set True, it is hidden at 2.4 seconds and shown at 2.6, and
        // the velocity moves from -24 to -25 over that span. Object j then disappears between 3.4
        // and 3.6 seconds.
        Dictionary<string, UnityEngine.GameObject> scene = Play("Odliczanie", "wjazdbomby=True", "Update:2.4");
        Near(-24, 0, 0, scene["j"].GetComponent<UnityEngine.Rigidbody>().velocity, 0.01);
        Assert.Equal("Odliczanie j", Shown(scene));
        scene = Play("Odliczanie", "Update:2.6");
        Near(-25, 0, 0, scene["j"].GetComponent<UnityEngine.Rigidbody>().velocity, 0.01);
        Assert.Equal("Odliczanie wjazdbomby j", Shown(scene));
        Assert.Equal("Odliczanie wjazdbomby j", Shown(Play("Odliczanie", "Update:3.4")));
        Assert.Equal("Odliczanie wjazdbomby", Shown(Play("Odliczanie", "Update:3.6")));
    }

    [Fact]
    public void RandomMushroom() {
        HashSet<int> seen = new HashSet<int>();
        // Plays repeatedly until all three numbers have turned up. The cap of 200 means a picker
        // that never yields some value fails at the set check below rather than looping forever.
        for (int i = 0; i < 200 && seen.Count < 3; i++) {
            Dictionary<string, UnityEngine.GameObject> scene = Play("RandomMushroom", "Update");
            int numer = scene["RandomMushroom"].GetComponent<global::RandomMushroom>().Numer;
            seen.Add(numer);
            // The shown mushroom and ground must carry the same number the component reports, so a
            // mismatched pair fails even if every number appears.
            Assert.Equal("RandomMushroom Grzybek" + numer + " Ziemia" + numer, Shown(scene));
        }
        Assert.Equal(new HashSet<int> { 1, 2, 3 }, seen);
    }

    [Fact]
    public void ReverseSpinner() {
        Near(0, 0, -40, Play("ReverseSpinner", "Update:1")["ReverseSpinner"].transform.eulerAngles, 0.01);
    }

    [Fact]
    public void Slide() {
        Near(0, 105, 0, Play("Slide", "Update:1")["Slide"].transform.eulerAngles, 3);
    }

    [Fact]
    public void Unlock_Skrypt() {
        Assert.Equal("Unlock_Skrypt", Shown(Play("Unlock_Skrypt")));
        Assert.Equal("Unlock_Skrypt Swiatlo Unlock", Shown(Play("Unlock_Skrypt", "OnClick")));
    }

    [Fact]
    public void VideoEnd() {
        Play("VideoEnd", "MyLevel=Next", "Update:0.9");
        // The level loads somewhere between 0.9 and 1.1 seconds of Update.
        Assert.Null(UnityEngine.Application.loadedLevelName);
        Play("VideoEnd", "MyLevel=Next", "Update:1.1");
        Assert.Equal("Next", UnityEngine.Application.loadedLevelName);
    }

    [Fact]
    public void WinTrigger() {
        Assert.Equal("WinTrigger TriggerWygrana KableCutable", Shown(Play("WinTrigger", "TriggerWygrana=False", "KableCutable=False", "CzerwoneSwiatlo=True")));
        // Entering the trigger alone hides TriggerWygrana but keeps KableCutable, and staying 1.3
        // seconds swaps KableCutable for CzerwoneSwiatlo without loading a level yet.
        Assert.Equal("WinTrigger KableCutable", Shown(Play("WinTrigger", "OnTriggerEnter")));
        Assert.Equal("WinTrigger CzerwoneSwiatlo", Shown(Play("WinTrigger", "MyLevel=Next", "OnTriggerEnter", "OnTriggerStay:1.3")));
        Assert.Null(UnityEngine.Application.loadedLevelName);
        Play("WinTrigger", "MyLevel=Next", "OnTriggerEnter", "OnTriggerStay:1.4");
        Assert.Equal("Next", UnityEngine.Application.loadedLevelName);
    }

    [Fact]
    public void WindowPusher() {
        // The window stays still through 4.9 seconds and moves along x at about 300 by 7 seconds.
        Near(0, 0, 0, Play("WindowPusher", "Update:4.9")["Okno"].GetComponent<UnityEngine.Rigidbody>().velocity, 0);
        Near(300, 0, 0, Play("WindowPusher", "Update:7")["Okno"].GetComponent<UnityEngine.Rigidbody>().velocity, 6);
    }

    [Fact]
    public void ZmianaLevela() {
        // A single click loads the level at once, with no Update needed.
        Play("ZmianaLevela", "MyLevel=Next", "OnClick");
        Assert.Equal("Next", UnityEngine.Application.loadedLevelName);
    }

    [Fact]
    public void _Random() {
        HashSet<int> seen = new HashSet<int>();
        for (int i = 0; i < 200 && seen.Count < 3; i++) {
            // This job needs no script, because simply playing it picks a cable, and only the
            // cable whose number matches Kabel may show.
            Dictionary<string, UnityEngine.GameObject> scene = Play("_Random");
            int kabel = scene["_Random"].GetComponent<global::_Random>().Kabel;
            seen.Add(kabel);
            Assert.Equal("_Random Kabel_" + kabel + "_los", Shown(scene));
        }
        Assert.Equal(new HashSet<int> { 1, 2, 3 }, seen);
    }
}
