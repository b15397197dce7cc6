/*
 * Checks the menu and promotion scripts through the example scene: the level button, the tiles'
 * labels, pictures and clicks, the dhrek link, Ana's helpers and the frame-rate label. Each case
 * rebuilds the scene with Oyun.Kur and reads Ana's static fields or the captured output.
 */
using UnityEngine;
using Xunit;

public class ArayuzTests
{
    [Fact]
    public void Level1FollowsItsButtonUntilItsClickStartsTheGame()
    {
        // Without the starting click the game stays off, so level1 still tracks its button.
        Oyun.Kur(false);
        Transform _dugme = GameObject.Find("level1").transform;
        _dugme.position = new Vector3(10, 20, 0);
        Oyun.Oynat("");
        Assert.Equal(20, Ana.lev1pos.y);

        // Once the click starts level 1, moving the button no longer changes lev1pos, whose x
        // stays 10.
        Oyun.Oynat("click level1");
        _dugme.position = new Vector3(30, 40, 0);
        Oyun.Oynat("");
        Assert.True(Ana.game_b);
        Assert.Equal(1, Ana.lev_i);
        Assert.Equal(10, Ana.lev1pos.x);
    }

    [Fact]
    public void TilesShowTheLabelAndPictureOfTheirGame()
    {
        Oyun.Kur();
        // Set after Kur's own frame, so the tiles must follow the indices on later frames, not
        // only at start.
        Ana.rek5_no = 4;
        Oyun.Oynat("");
        int[] _oyunlar = { Ana.rek4_no, Ana.rek5_no, Ana.rek6_no, Ana.rek7_no };
        for (int _n = 4; _n <= 7; _n++)
        {
            Assert.Equal(Ana.mygames_labels[_oyunlar[_n - 4]], GameObject.Find("rek" + _n + "_l").GetComponent<UILabel>().text);
            Assert.Same(Ana.mygames_texs[_oyunlar[_n - 4]], GameObject.Find("rek" + _n + "_t").GetComponent<UITexture>().mainTexture);
        }
    }

    [Theory]
    [InlineData(4)]
    [InlineData(5)]
    [InlineData(6)]
    public void TileClickOpensTheStoreCountsAndSendsTheEvent(int n)
    {
        Oyun.Kur();
        // After Ana's Awake, tiles 4, 5 and 6 show games 0, 1 and 2.
        int _oyun = n == 4 ? Ana.rek4_no : n == 5 ? Ana.rek5_no : Ana.rek6_no;
        string _yazi = Oyun.Oynat("click rek" + n + "_tik");

        Assert.Contains("OpenURL market://details?id=" + Ana.mygames_adres[_oyun] + "\n", _yazi);
        Assert.Equal(1, Ana.tiklar[_oyun]);
        // The event label is the store id followed by the click count, 1 here.
        Assert.Contains("SendEvent myrek_" + n + " " + Ana.mygames_adres[_oyun] + "1 " + SystemInfo.deviceModel, _yazi);
    }

    [Fact]
    public void DhrekOpensTheBowGameAndMarksTheFirstTap()
    {
        Oyun.Kur();
        // Each click opens the store, plays the click sound and sends the event, while gecis_ilk_m
        // stays 1 after the second.
        string _yazi = Oyun.Oynat("click dhrek", "click dhrek");

        Assert.Equal(2, Oyun.Say(_yazi, "OpenURL market://details?id="));
        Assert.Equal(2, Oyun.Say(_yazi, "AudioSource.Play as_click1\n"));
        Assert.Equal(2, Oyun.Say(_yazi, "SendEvent myrekb_aohdh 1 "));
        Assert.Equal(1, Ana.gecis_ilk_m);
    }

    [Fact]
    public void AnaRules()
    {
        Oyun.Kur();
        // 270 − 360 = −90; 90 is left as it is.
        Assert.Equal(-90, Ana.Aci180(270));
        Assert.Equal(90, Ana.Aci180(90));

        Terrain.activeTerrain.transform.position = new Vector3(0, 3, 0);
        Assert.Equal(3, Ana.TerH(50, -50));

        // 1 − 0.3 = 0.7; then 0.7 − 1 = −0.3 is held at 0.
        Ana.EnerjiAzalt(0.3f);
        Oyun.Yakin(0.7f, Ana.enerji);
        Ana.EnerjiAzalt(1);
        Assert.Equal(0, Ana.enerji);
    }

    [Fact]
    public void FpsLabelShowsTheShortAndLongRates()
    {
        Oyun.Kur();
        Oyun.Oynat("40");
        Assert.Equal("59x0000-" + SystemInfo.processorType, Ana.fps_label.text);
        Oyun.Oynat("600");
        Assert.StartsWith("59x59.9-", Ana.fps_label.text);
    }
}
