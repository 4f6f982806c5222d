/*
 * Drives the start-up and menu screens: each test builds a fresh scene, wires public fields to
 * buttons and marker transforms, taps or types, then checks the saved preferences and which level
 * loads when. Taps and waits advance whole frames at 32 a second.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void NameEntrySavesTheTypedNameAndAStoredNameGoesStraightToTheMenu()
    {
        Scene.New();
        Scene.Add<nama>();
        Engine.Frame();
        Assert.Equal("blue", PlayerPrefs.GetString("Bdaman"));
        Assert.Equal("", PlayerPrefs.GetString("nama"));
        // The backspaces come before the letters, so any text already in the entry is erased and
        // exactly "ALI" is shown.
        Input.inputString = new string('\b', 15) + "ALI";
        Engine.Frame();
        var shown = Scene.Add<GUIText>("p");
        shown.gameObject.AddComponent<player>();
        Engine.Frame();
        Assert.Equal("ALI", shown.text);
        Assert.Null(Application.loadedLevelName);

        // Loading the level again brings up a second nama, which finds the stored name and goes
        // straight to the menu.
        Application.LoadLevel("nama");
        Scene.Add<nama>();
        Engine.Frame();
        Assert.Equal("menu", Application.loadedLevelName);
        Assert.Equal("ALI", PlayerPrefs.GetString("nama"));
    }
}

public class MenuScreenTests
{
    [Fact]
    public void OkSavesTheStartingValuesSlidesRightAndLoadsTheMenuASecondLater()
    {
        Scene.New();
        var ok = Scene.Button(0.5f);
        var n = ok.gameObject.AddComponent<next>();
        n.eo = ok;
        n.nextt = ok.transform;
        n.audi = Scene.Clip;
        Scene.Tap(ok);
        Assert.Equal("blue", PlayerPrefs.GetString("Bdaman"));
        Assert.Equal(1, PlayerPrefs.GetInt("level"));
        Assert.Equal("no", PlayerPrefs.GetString("firstTimeLogin"));
        Assert.True(PlayerPrefs.GetFloat("speedB") > 0 && PlayerPrefs.GetFloat("shotSpeed") > 0);
        // Loads("menu", 1) runs 29 frames with nothing loaded, then 7 more, by which point the
        // menu must be loaded.
        Scene.Loads("menu", 1);
        Assert.True(ok.transform.position.x > 0.5f);
    }

    [Fact]
    public void TheSplashLoadsTheMenuAfterTwoSeconds()
    {
        Scene.New();
        Scene.Add<nextScene>();
        Scene.Loads("menu", 2);
    }

    [Theory]
    [InlineData(0, "levelselect")]
    [InlineData(1, "change")]
    [InlineData(2, null)]
    public void AMenuTapClicksSlidesTheButtonsAwayThenLeaves(int tapped, string level)
    {
        Scene.New();
        var m = Scene.Add<menu>();
        m.audi = Scene.Clip;
        m.fi = Scene.Button(0.1f);
        m.fit = m.fi.transform;
        m.ch = Scene.Button(0.3f);
        m.cht = m.ch.transform;
        m.ex = Scene.Button(0.5f);
        m.ext = m.ex.transform;
        m.hlpt = Scene.Button(0.7f).transform;
        // Index 0 taps fi for "levelselect", 1 taps ch for "change", and 2 taps ex, which loads
        // nothing and quits instead.
        Scene.Tap(new[] { m.fi, m.ch, m.ex }[tapped]);
        Assert.Equal(Scene.Clip, m.audio.played[0]);
        Scene.Loads(level, 2);
        Assert.True(m.hlpt.position.x < 0.7f && m.fit.position.x < 0.1f);
        Assert.Equal(level == null, Application.quitCalled);
    }

    [Theory]
    [InlineData(true, "help")]
    [InlineData(false, "menu")]
    public void HelpAndBackSlideThenLoad(bool help, string level)
    {
        Scene.New();
        var h = Scene.Add<z>();
        h.audi = Scene.Clip;
        h.hlp = Scene.Button(0.1f);
        h.hlpt = h.hlp.transform;
        h.bck = Scene.Button(0.3f);
        h.bckt = h.bck.transform;
        Scene.Tap(help ? h.hlp : h.bck);
        Scene.Loads(level, 0.5f);
        // Only checks that the tapped button moved, not in which direction.
        Assert.NotEqual(help ? 0.1f : 0.3f, (help ? h.hlpt : h.bckt).position.x);
    }

    /// <summary>
    /// Sets the saved level before creating the picker; cam starts at x 0 and target to target7
    /// stand at x 1 to 8, so each stage's marker sits at the x of its own number.
    /// </summary>
    static menu1 StagePicker(int level)
    {
        Scene.New();
        PlayerPrefs.SetInt("level", level);
        var p = Scene.Add<menu1>();
        p.audi = Scene.Clip;
        p.bck = Scene.Button(0.1f);
        p.bckt = p.bck.transform;
        p.fg = Scene.Button(0.3f);
        p.fgt = p.fg.transform;
        p.L = Scene.Button(0.5f);
        p.R = Scene.Button(0.7f);
        p.nama = Scene.Add<GUIText>();
        p.aa = Scene.Add<GUIText>();
        p.cam = Scene.At(0);
        p.camT = Scene.At(-1);
        p.camT1 = Scene.At(-2);
        p.target = Scene.At(1);
        p.target1 = Scene.At(2);
        p.target2 = Scene.At(3);
        p.target3 = Scene.At(4);
        p.target4 = Scene.At(5);
        p.target5 = Scene.At(6);
        p.target6 = Scene.At(7);
        p.target7 = Scene.At(8);
        return p;
    }

    [Fact]
    public void TheStagePickerGlidesToAnOpenStageAndFightsItsOpponent()
    {
        var p = StagePicker(2);
        Scene.Tap(p.L);
        Scene.Tap(p.R);
        Assert.Equal(2, p.i);
        Assert.Equal("2", p.aa.text);
        Assert.Equal("BRICK BOMMER", p.nama.text);
        // One second is 32 frames, enough for cam to glide to target1 at x 2 and for the picker to
        // reach camT at x -1.
        Scene.Run(1);
        Assert.Equal(2, p.cam.position.x);
        Assert.Equal(-1, p.transform.position.x);
        Scene.Tap(p.fg);
        Scene.Loads("fight", 1);
        Assert.Equal("black", PlayerPrefs.GetString("BdamanAI"));
    }

    [Fact]
    public void ALockedStageMovesBackToTheSavedLevelAndLoadsNothing()
    {
        var p = StagePicker(3);
        // Three R taps ask for stages past the saved level 3; picking then moves i back to 3 and
        // nothing loads.
        for (int k = 0; k < 3; k++) Scene.Tap(p.R);
        Scene.Tap(p.fg);
        Assert.Equal(3, p.i);
        Scene.Loads(null, 2);
    }

    [Theory]
    [InlineData(5, "fight 1")]
    [InlineData(6, "fight 2")]
    [InlineData(7, "fight 3")]
    [InlineData(8, "fight 4")]
    public void TimeAttackStagesLoadTheirOwnScenesAndRStopsAt8(int stage, string level)
    {
        var p = StagePicker(8);
        // Nine R taps from level 8 still end on 8, then L walks down, for example three taps for
        // stage 5; stages 5 to 8 open "fight 1" to "fight 4".
        for (int k = 0; k < 9; k++) Scene.Tap(p.R);
        for (int k = 8; k > stage; k--) Scene.Tap(p.L);
        Assert.Equal("TIME ATTACK", p.nama.text);
        Scene.Tap(p.fg);
        Scene.Loads(level, 1);
    }

    [Fact]
    public void BackOnTheStagePickerLoadsTheMenu()
    {
        var p = StagePicker(1);
        // L does not go below stage 1.
        Scene.Tap(p.L);
        Assert.Equal(1, p.i);
        Scene.Tap(p.bck);
        Scene.Loads("menu", 1);
    }
}
