/*
 * Exercises the shop and part pickers: Shop builds a select with buttons, marker transforms at x 0
 * to 4 and eight renderer objects, then tests tap through the choices and check points paid,
 * preferences saved and the level loaded a second later.
 */
using UnityEngine;
using Xunit;

public class ShopTests
{
    static select Shop(int totalScore)
    {
        Scene.New();
        PlayerPrefs.SetInt("totalScore", totalScore);
        var s = Scene.Add<select>();
        s.audi = Scene.Clip;
        s.L = Scene.Button(0.1f);
        s.R = Scene.Button(0.3f);
        s.eu = Scene.Button(0.5f);
        s.selectT = s.eu.transform;
        s.back = Scene.Button(0.7f);
        s.backt = s.back.transform;
        s.cam = Scene.At(0);
        s.target = Scene.At(1);
        s.target1 = Scene.At(2);
        s.target2 = Scene.At(3);
        s.target3 = Scene.At(4);
        foreach (var f in "nama1 nama2 nama3 nama4 nama1p nama2p nama3p nama4p".Split(' '))
            typeof(select).GetField(f).SetValue(s, Scene.Add<Renderer>(f).gameObject);
        return s;
    }

    [Fact]
    public void TheShopWrapsShowsTheShooterAndBuysIt()
    {
        var s = Shop(60000);
        Scene.Tap(s.R);
        Scene.Tap(s.L);
        Assert.True(s.nama1.renderer.enabled && s.nama1p.renderer.enabled);
        Scene.Tap(s.R);
        Assert.Equal(4, s.i);
        Assert.True(s.nama4.renderer.enabled && s.nama4p.renderer.enabled && !s.nama1.renderer.enabled);
        Scene.Run(1.5f);
        // target3 lies at x 4, so after 1.5 seconds the camera has glided to the fourth choice.
        Assert.Equal(4, s.cam.position.x);
        Scene.Tap(s.eu);
        // Buying black takes 50000 of the 60000 points and marks it owned with "o".
        Assert.Equal(10000, PlayerPrefs.GetInt("totalScore"));
        Assert.Equal("o", PlayerPrefs.GetString("black"));
        Assert.Equal("black", PlayerPrefs.GetString("Bdaman"));
        Scene.Loads("levelselect", 1);
    }

    [Theory]
    [InlineData(0, "blue")]
    [InlineData(1, "gold")]
    public void BlueAndOwnedShootersArePickedFree(int lefts, string shooter)
    {
        // With zero points nothing can be bought, so these picks pass only because blue is free
        // and gold is marked owned just below.
        var s = Shop(0);
        PlayerPrefs.SetString("gold", "o");
        for (int k = 0; k < lefts; k++) Scene.Tap(s.L);
        Scene.Tap(s.eu);
        Assert.Equal(shooter, PlayerPrefs.GetString("Bdaman"));
        Scene.Loads("levelselect", 1);
    }

    [Fact]
    public void TooFewPointsBuyNothingAndBackLoadsTheMenu()
    {
        var s = Shop(80000);
        Scene.Tap(s.L);
        Scene.Tap(s.L);
        Scene.Tap(s.eu);
        Scene.Tap(s.back);
        Scene.Loads("menu", 1);
        Assert.Equal(80000, PlayerPrefs.GetInt("totalScore"));
        // The joined string is empty only if neither Bdaman nor green was written.
        Assert.Equal("", PlayerPrefs.GetString("Bdaman") + PlayerPrefs.GetString("green"));
    }

    [Theory]
    [InlineData(true, "levelselect")]
    [InlineData(false, "change")]
    public void ThePartPickerCyclesAndSavesThePartOrGoesBack(bool pick, string level)
    {
        Scene.New();
        var s = Scene.Add<select1>();
        s.audi = Scene.Clip;
        s.L = Scene.Button(0.1f);
        s.R = Scene.Button(0.3f);
        s.select = Scene.Button(0.5f);
        s.selectT = s.select.transform;
        s.back = Scene.Button(0.7f);
        s.backt = s.back.transform;
        s.cam = Scene.At(0);
        s.target = Scene.At(1);
        s.target1 = Scene.At(2);
        Scene.Tap(s.L);
        Scene.Tap(s.L);
        Scene.Tap(s.R);
        Assert.Equal(2, s.i);
        Scene.Tap(pick ? s.select : s.back);
        Scene.Loads(level, 1);
        // Going back leaves the part unset, so it reads 0.
        Assert.Equal(pick ? 2 : 0, PlayerPrefs.GetInt("part"));
    }
}
