using System.Collections.Generic;
using System.Globalization;
using Xunit;

/// <summary>
/// One test a job of ../shared/JOBS.md, each playing its script through the example's Play. One
/// class, since the engine stand-in's recorded level and address are shared.
/// </summary>
public class JobTests {
    private static Dictionary<string, UnityEngine.GameObject> Play(params string[] args) {
        return Program.Play(args);
    }
    private static void Near(float x, float y, float z, UnityEngine.Vector3 actual, double tolerance) {
        Assert.Equal(x, actual.x, tolerance);
        Assert.Equal(y, actual.y, tolerance);
        Assert.Equal(z, actual.z, tolerance);
    }

    [Fact]
    public void ArabusTrigger() {
        var scene = Play("ArabusTrigger", "Arabus=True", "KableCutable=False", "ZieloneSwiatlo=True");
        Assert.False(scene["Arabus"].activeSelf);
        Assert.True(scene["KableCutable"].activeSelf);
        Assert.False(scene["ZieloneSwiatlo"].activeSelf);
        scene = Play("ArabusTrigger", "MyLevel=Next", "OnTriggerEnter", "OnTriggerStay:1.3");
        Assert.True(scene["Arabus"].activeSelf);
        Assert.False(scene["KableCutable"].activeSelf);
        Assert.True(scene["ZieloneSwiatlo"].activeSelf);
        Assert.Null(UnityEngine.Application.loadedLevelName);
        Play("ArabusTrigger", "MyLevel=Next", "OnTriggerEnter", "OnTriggerStay:1.4");
        Assert.Equal("Next", UnityEngine.Application.loadedLevelName);
    }

    [Fact]
    public void Baunsowanie() {
        Near(40, 0, 0, Play("Baunsowanie", "Update:1")["Baunsowanie"].transform.eulerAngles, 1);
        Near(0, 0, 0, Play("Baunsowanie", "Update:2")["Baunsowanie"].transform.eulerAngles, 2);
        Near(20, 0, 0, Play("Baunsowanie", "Update:2.5")["Baunsowanie"].transform.eulerAngles, 2);
    }

    [Fact]
    public void Blask() {
        for (int tenths = 1; tenths <= 63; tenths += 2) {
            float t = tenths / 10f;
            var scene = Play("Blask", "Tlum=False", "Aplauz=False", "Tekst=False", "Update:" + t.ToString(CultureInfo.InvariantCulture));
            foreach (string prop in new[] { "Dzwiek", "Button", "Kabel", "Dynamit", "Religie", "Ptaki", "Ptaki2" }) Assert.False(scene[prop].activeSelf);
            for (int k = 1; k <= 24; k++) {
                float gone = k > 21 ? new[] { 0.8f, 0.4f, 0.2f }[k - 22] : 5 - (k - 1) * 0.2f;
                Assert.True(scene["Blask" + k].activeSelf == t < gone, "Blask" + k + " at " + t);
            }
            Assert.Equal(t > 1, scene["Tlum"].activeSelf);
            Assert.Equal(t > 5, scene["Aplauz"].activeSelf);
            Assert.Equal(t > 6, scene["Tekst"].activeSelf);
        }
    }

    [Fact]
    public void BombRotator() {
        var scene = Play("BombRotator", "Update:1");
        Near(-92.5f, 0, 0, scene["Bomba"].transform.eulerAngles, 4);
        Near(-92.5f, 0, 0, scene["Kable"].transform.eulerAngles, 4);
        Assert.False(scene["Kanwas"].activeSelf);
    }

    [Fact]
    public void CosToggle() {
        Assert.False(Play("CosToggle")["Cos"].activeSelf);
        Assert.True(Play("CosToggle", "OnClick")["Cos"].activeSelf);
    }

    [Fact]
    public void Cut() {
        var scene = Play("Cut", "CalyCanvas=False", "Kabel=False", "KabelCut=True");
        Assert.True(scene["CalyCanvas"].activeSelf);
        Assert.True(scene["Kabel"].activeSelf);
        Assert.False(scene["KabelCut"].activeSelf);
        scene = Play("Cut", "OnClick");
        Assert.False(scene["CalyCanvas"].activeSelf);
        Assert.False(scene["Kabel"].activeSelf);
        Assert.True(scene["KabelCut"].activeSelf);
    }

    [Fact]
    public void Grzybek() {
        var scene = Play("Grzybek", "Update:0.4");
        Near(0, 0, 0, scene["Grzybek"].transform.eulerAngles, 0);
        Assert.False(scene["Menu"].activeSelf);
        Assert.False(scene["Retry"].activeSelf);
        Assert.False(Play("Grzybek", "Update:4.9")["Menu"].activeSelf);
        scene = Play("Grzybek", "Update:6");
        Near(45, 45, 0, scene["Grzybek"].transform.eulerAngles, 0.5);
        Assert.True(scene["Menu"].activeSelf);
        Assert.True(scene["Retry"].activeSelf);
    }

    [Fact]
    public void LevelLoadTimer() {
        Assert.False(Play("LevelLoadTimer", "MyLevel=Next", "CzarneGuwno=False", "Update:7.1")["CzarneGuwno"].activeSelf);
        Assert.Null(UnityEngine.Application.loadedLevelName);
        Assert.True(Play("LevelLoadTimer", "MyLevel=Next", "CzarneGuwno=False", "Update:7.3")["CzarneGuwno"].activeSelf);
        Assert.Equal("Next", UnityEngine.Application.loadedLevelName);
    }

    [Fact]
    public void LoseTrigger() {
        Assert.True(Play("LoseTrigger", "TriggerPrzegrana=False")["TriggerPrzegrana"].activeSelf);
        Assert.False(Play("LoseTrigger", "OnClick")["TriggerPrzegrana"].activeSelf);
    }

    [Fact]
    public void More_Like() {
        Play("More_Like", "OnClick");
        Assert.Equal("https://www.facebook.com/examplestudio", UnityEngine.Application.openedURL);
    }

    [Fact]
    public void More_Okno() {
        Assert.False(Play("More_Okno")["Okno"].activeSelf);
        Assert.True(Play("More_Okno", "OnClick")["Okno"].activeSelf);
    }

    [Fact]
    public void More_X() {
        Assert.False(Play("More_X", "OnClick")["Okno"].activeSelf);
    }

    [Fact]
    public void ObrMenu() {
        Near(0, 0, 20, Play("ObrMenu", "Update:1")["ObrMenu"].transform.eulerAngles, 0.01);
    }

    [Fact]
    public void Odliczanie() {
        var scene = Play("Odliczanie", "wjazdbomby=True", "Update:2.4");
        Near(-24, 0, 0, scene["j"].GetComponent<UnityEngine.Rigidbody>().velocity, 0.01);
        Assert.False(scene["wjazdbomby"].activeSelf);
        scene = Play("Odliczanie", "Update:3.4");
        Near(-25, 0, 0, scene["j"].GetComponent<UnityEngine.Rigidbody>().velocity, 0.01);
        Assert.True(scene["wjazdbomby"].activeSelf);
        Assert.True(scene["j"].activeSelf);
        Assert.False(Play("Odliczanie", "Update:3.6")["j"].activeSelf);
    }

    [Fact]
    public void RandomMushroom() {
        var seen = new HashSet<int>();
        for (int i = 0; i < 200 && seen.Count < 3; i++) {
            var scene = Play("RandomMushroom", "Update");
            int numer = scene["RandomMushroom"].GetComponent<global::RandomMushroom>().Numer;
            seen.Add(numer);
            for (int n = 1; n <= 3; n++) {
                Assert.Equal(n == numer, scene["Grzybek" + n].activeSelf);
                Assert.Equal(n == numer, scene["Ziemia" + n].activeSelf);
            }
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
        var scene = Play("Unlock_Skrypt");
        Assert.False(scene["Swiatlo"].activeSelf);
        Assert.False(scene["Unlock"].activeSelf);
        scene = Play("Unlock_Skrypt", "OnClick");
        Assert.True(scene["Swiatlo"].activeSelf);
        Assert.True(scene["Unlock"].activeSelf);
    }

    [Fact]
    public void VideoEnd() {
        Play("VideoEnd", "MyLevel=Next", "Update:0.9");
        Assert.Null(UnityEngine.Application.loadedLevelName);
        Play("VideoEnd", "MyLevel=Next", "Update:1.1");
        Assert.Equal("Next", UnityEngine.Application.loadedLevelName);
    }

    [Fact]
    public void WinTrigger() {
        var scene = Play("WinTrigger", "TriggerWygrana=False", "KableCutable=False", "CzerwoneSwiatlo=True", "OnTriggerEnter");
        Assert.False(scene["TriggerWygrana"].activeSelf);
        Assert.True(scene["KableCutable"].activeSelf);
        Assert.False(scene["CzerwoneSwiatlo"].activeSelf);
        scene = Play("WinTrigger", "MyLevel=Next", "OnTriggerEnter", "OnTriggerStay:1.3");
        Assert.False(scene["KableCutable"].activeSelf);
        Assert.True(scene["CzerwoneSwiatlo"].activeSelf);
        Assert.Null(UnityEngine.Application.loadedLevelName);
        Play("WinTrigger", "MyLevel=Next", "OnTriggerEnter", "OnTriggerStay:1.4");
        Assert.Equal("Next", UnityEngine.Application.loadedLevelName);
    }

    [Fact]
    public void WindowPusher() {
        Near(0, 0, 0, Play("WindowPusher", "Update:4.9")["Okno"].GetComponent<UnityEngine.Rigidbody>().velocity, 0);
        Near(300, 0, 0, Play("WindowPusher", "Update:7")["Okno"].GetComponent<UnityEngine.Rigidbody>().velocity, 6);
    }

    [Fact]
    public void ZmianaLevela() {
        Play("ZmianaLevela", "MyLevel=Next", "OnClick");
        Assert.Equal("Next", UnityEngine.Application.loadedLevelName);
    }

    [Fact]
    public void _Random() {
        var seen = new HashSet<int>();
        for (int i = 0; i < 200 && seen.Count < 3; i++) {
            var scene = Play("_Random");
            int kabel = scene["_Random"].GetComponent<global::_Random>().Kabel;
            seen.Add(kabel);
            for (int n = 1; n <= 3; n++) Assert.Equal(n == kabel, scene["Kabel_" + n + "_los"].activeSelf);
        }
        Assert.Equal(new HashSet<int> { 1, 2, 3 }, seen);
    }
}
