/*
 * Runs the match scripts against the stub engine one scenario at a time and checks what they leave
 * in PlayerPrefs, texts, enabled flags and the object list. Each test starts from Scene.New,
 * builds its objects in code and then drives frames. PlayerPrefs is the state the scripts share,
 * so keys are seeded before the first frame and read back afterwards. At the default step of 1/32
 * s, time adds up exactly. Player and Fight build a disabled player and opponent for the countdown
 * tests, and Cube and Result do the same for the end of a match.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MatchTests
{
    [Fact]
    public void AHeldFireButtonShootsAMarbleAFrameAlongTheShooter()
    {
        Scene.New();
        PlayerPrefs.SetFloat("shotSpeed", 10);
        var fire = Scene.Button(0.5f);
        var s = Scene.Add<shoot>();
        s.target = fire;
        s.bullet = Scene.Add<Rigidbody>("marble");
        // Turning 90 degrees about y swings the forward axis from z to x, so shotSpeed 10 comes
        // out as velocity.x, checked to three decimals because the quaternion math rounds in
        // float.
        s.transform.Rotate(0, 90, 0);
        Scene.Tap(fire);
        Scene.Tap(fire, TouchPhase.Stationary);
        Engine.Frame();
        // shoot fires at most once a frame however many touches rest on the button, so 2 means two
        // firing frames; the Stationary tap shows that a held touch keeps firing.
        Assert.Equal(2, PlayerPrefs.GetInt("hit"));
        Assert.Equal(10, GameObject.Find("marble(Clone)").rigidbody.velocity.x, 3);
        // The marble's destroy is due 2.5 s after it fired, and with exact 1/32 s steps that time
        // falls on a frame, so the flush removes it.
        Scene.Run(2.5f);
        Assert.Null(GameObject.Find("marble(Clone)"));
    }

    [Fact]
    public void TheOpponentShootsEveryFrameByItself()
    {
        Scene.New();
        var s = Scene.Add<shoot1>();
        s.bullet = Scene.Add<Rigidbody>("marble");
        Scene.Run(0.25f);
        // A quarter second is eight frames of 1/32 s, and shoot1 fires once in each without any
        // button, so hitAI reaches 8 while hit stays 0.
        Assert.Equal(8, PlayerPrefs.GetInt("hitAI"));
        Assert.Equal(0, PlayerPrefs.GetInt("hit"));
    }

    [Fact]
    public void SetupZeroesTheHitsAndKeepsOnlyTheChosenModels()
    {
        Scene.New();
        PlayerPrefs.SetString("Bdaman", "green");
        PlayerPrefs.SetString("BdamanAI", "gold");
        PlayerPrefs.SetInt("hit", 7);
        PlayerPrefs.SetInt("hitAI", 7);
        var models = new[] { "blueD", "blackD", "greenD", "goldD", "blueAI", "blackAI", "greenAI", "goldAI" };
        var ai = Scene.Add<AI1>();
        Scene.Add<bSelect>();
        foreach (var n in models) new GameObject(n);
        ai.bdaman = GameObject.Find("blueAI");
        ai.bdaman1 = GameObject.Find("blackAI");
        ai.bdaman2 = GameObject.Find("greenAI");
        ai.bdaman3 = GameObject.Find("goldAI");
        Engine.Frame();
        // Only the models matching the seeded Bdaman green and BdamanAI gold are expected to
        // survive the first frame.
        Assert.Equal("greenD goldAI", string.Join(" ", models.Where(n => GameObject.Find(n) != null)));
        Assert.Equal(0, PlayerPrefs.GetInt("hit") + PlayerPrefs.GetInt("hitAI"));
    }

    /// <summary>
    /// A Player with control and a child shoot, both off until the countdown ends.
    /// </summary>
    static (control, shoot) Player()
    {
        var c = Scene.Add<control>("Player");
        c.gameObject.tag = "Player";
        var s = Scene.Add<shoot>();
        s.transform.parent = c.transform;
        // The frame loop gives disabled behaviours neither Start nor Update, so nothing moves or
        // fires until something enables them.
        c.enabled = s.enabled = false;
        return (c, s);
    }

    static (time, control, shoot, shoot1) Fight()
    {
        Scene.New();
        var (c, s) = Player();
        var ai = Scene.Add<shoot1>();
        ai.bullet = Scene.Add<Rigidbody>("marble");
        ai.transform.parent = new GameObject("Musuh") { tag = "Musuh" }.transform;
        ai.enabled = false;
        var t = Scene.Add<time>();
        t.mulaText = Scene.Add<GUIText>();
        t.masa = Scene.Add<GUIText>();
        t.tr = t.transform;
        return (t, c, s, ai);
    }

    [Fact]
    public void TheCountdownHandsOverControlAndStartsTheClock()
    {
        var (t, c, s, ai) = Fight();
        Engine.Frame();
        foreach (var text in new[] { "    3", "    2", "    1" })
        {
            Assert.Equal(text, t.mulaText.text);
            Assert.False(c.enabled || s.enabled || ai.enabled);
            // Each second of the countdown shows the next text, which carries four leading spaces,
            // and all three scripts stay off until START.
            Scene.Run(1);
        }
        Assert.Equal("START", t.mulaText.text);
        Assert.True(c.enabled && s.enabled && ai.enabled);
        Scene.Run(62);
        // 62 seconds read as minutes and seconds without zero padding, so the clock shows 1 : 2
        // rather than 1 : 02.
        Assert.Equal("1 : 2", t.masa.text);
    }

    [Fact]
    public void StopDisablesControlAndTheOpponentAndMasaStopsTime()
    {
        var (t, c, s, ai) = Fight();
        Scene.Run(3.1f);
        PlayerPrefs.SetInt("masa", 1);
        Engine.Frame();
        var clock = t.masa.text;
        Scene.Run(0.5f);
        // A time scale of 0 makes each frame add zero deltaTime, so Time.time stands still, no
        // WaitForSeconds comes due and the clock text stays frozen.
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(clock, t.masa.text);
        PlayerPrefs.SetInt("masa", 0);
        PlayerPrefs.SetString("stop", "stop");
        Scene.Run(0.5f);
        Assert.False(c.enabled || ai.enabled);
        // With masa cleared and stop set, control and the opponent are expected to be off while
        // the clock still holds its text.
        Assert.Equal(clock, t.masa.text);
    }

    [Fact]
    public void TimeAttackCountsDownAndKeepsTheTopTime()
    {
        Scene.New();
        var (c, s) = Player();
        var t = Scene.Add<time1>();
        t.mulaText = Scene.Add<GUIText>();
        t.masa = Scene.Add<GUIText>();
        t.tr = t.transform;
        t.sound = Scene.Clip;
        Scene.Run(3.1f);
        Assert.Equal("START", t.mulaText.text);
        Assert.True(c.enabled && s.enabled);
        Scene.Run(90);
        Assert.Equal("1 : 30", t.masa.text);
        // 90 seconds show as 1 : 30 and are stored as 90 / 60 = 1.5.
        Assert.Equal(1.5f, PlayerPrefs.GetFloat("topTime"));
        PlayerPrefs.SetFloat("topTime", 5);
        Engine.Frame();
        // A stored topTime of 5 is not replaced by this run's 1.5, while time still records 1.5.
        Assert.Equal(5, PlayerPrefs.GetFloat("topTime"));
        Assert.Equal(1.5f, PlayerPrefs.GetFloat("time"));
    }

    [Fact]
    public void TheShooterMovesByTiltOrTheAxisTimesSpeedB()
    {
        Scene.New();
        PlayerPrefs.SetFloat("speedB", 0.5f);
        var c = Scene.Add<control>();
        Input.acceleration = new Vector3(1, 0, 0);
        Engine.Frame();
        // One frame moves x by the whole tilt times speedB, 1 × 0.5 = 0.5, with no deltaTime
        // factor.
        Assert.Equal(0.5f, c.transform.position.x);
        c.pc = true;
        Input.axes["Horizontal"] = -2;
        Engine.Frame();
        // The tilt is still 1 because frames never clear acceleration; x = 0.5 + (-2 × 0.5) = -0.5
        // rather than 0 shows that with pc set only the Horizontal axis counts.
        Assert.Equal(-0.5f, c.transform.position.x);
    }

    [Fact]
    public void ThePowerShotShowsFrom9000AndFiresUntilHitIsBelow300()
    {
        Scene.New();
        PlayerPrefs.SetInt("hit", 8999);
        var p = Scene.Add<powerShot>();
        p.target = Scene.Button(0.5f);
        p.bullet = Scene.Add<Rigidbody>("marble");
        p.bd = p.transform;
        p.sound = Scene.Clip;
        Engine.Frame();
        Assert.False(p.target.enabled);
        PlayerPrefs.SetInt("hit", 9005);
        Scene.Tap(p.target);
        // At 8999 the button stays hidden, and at 9005 a tap shows it.
        Assert.True(p.target.enabled);
        Scene.Run(1.5f);
        Assert.Equal(5, PlayerPrefs.GetInt("hit"));
        // Each shot takes 300 from hit and plays the clip once: 9005 needs 30 shots to fall to 5,
        // below 300, after which the button hides again.
        Assert.Equal(30, p.audio.played.Count);
        Assert.False(p.target.enabled);
        PlayerPrefs.SetInt("hit", 600);
        Input.keysDown.Add("z");
        Scene.Run(0.5f);
        // The z key is dropped after the frame that reads it, yet 600 still falls to 0 in two
        // shots of 300.
        Assert.Equal(0, PlayerPrefs.GetInt("hit"));
    }

    [Theory]
    [InlineData(0, 1, 20)]
    [InlineData(1, 0, 0)]
    public void TheOpponentPowerShotFiresFrom9000UntilBelow300AndKeepsAPause(int masa, float timeScale, float speed)
    {
        Scene.New();
        PlayerPrefs.SetInt("hitAI", 9100);
        PlayerPrefs.SetInt("masa", masa);
        PlayerPrefs.SetFloat("shotSpeed", 20);
        Time.timeScale = 0.5f;
        var p = Scene.Add<powerShotAI>();
        p.bullet = Scene.Add<Rigidbody>("marble");
        p.bd = p.transform;
        p.sound = Scene.Clip;
        Engine.Frame();
        // The scale starts at 0.5, so reading 1 or 0 shows that masa decided it; each expected
        // speed is shotSpeed 20 times that scale.
        Assert.Equal(timeScale, Time.timeScale);
        Assert.Equal(speed, GameObject.Find("marble(Clone)").rigidbody.velocity.z);
        Scene.Run(1);
        // 9100 falls to 100 in 30 shots of 300 and stops once below 300.
        Assert.Equal(100, PlayerPrefs.GetInt("hitAI"));
    }

    [Fact]
    public void RedHitsScoreAndTheTextsShowTheScoresThenThePointsClearThem()
    {
        Scene.New();
        PlayerPrefs.SetInt("totalScore", 10);
        var you = Scene.Add<scorePlayer>().gameObject;
        var ai = Scene.Add<scoreAI>().gameObject;
        var red = new GameObject("red") { tag = "red" };
        foreach (var o in new[] { you, ai })
        {
            o.SendMessage("OnCollisionEnter", new Collision(new GameObject("wall")));
            // An untagged wall changes no score, so the three keys still add up to the seeded 10.
            Assert.Equal(10, PlayerPrefs.GetInt("totalScore") + PlayerPrefs.GetInt("gameScore") + PlayerPrefs.GetInt("AIscore"));
        }
        foreach (var o in new[] { you, you, you, ai, ai }) o.SendMessage("OnCollisionEnter", new Collision(red));
        var view = Scene.Add<GUIText>();
        view.gameObject.AddComponent<scoreView>();
        var shots = Scene.Add<Renderer>().gameObject.AddComponent<TextMesh>();
        shots.gameObject.AddComponent<hitPoint>().i = shots;
        PlayerPrefs.SetInt("hit", 99);
        Engine.Frame();
        Assert.False(shots.renderer.enabled);
        PlayerPrefs.SetInt("hit", 150);
        Engine.Frame();
        Assert.True(shots.renderer.enabled);
        Assert.Equal("150SHOT!!", shots.text);
        // Three red contacts on the player's scorer and two on the opponent's give 3 : 2; 99 hits
        // kept the shot text hidden and 150 shows it.
        Assert.Equal("YOU 3 : 2 AI", view.text);
        // Called between frames, LoadLevel flushes at once and removes every object not kept, so
        // the point text is built in a fresh level.
        Application.LoadLevel("last");
        var points = Scene.Add<TextMesh>();
        points.gameObject.AddComponent<point>().et = points;
        Engine.Frame();
        // 13 is the seeded totalScore of 10 plus the player's 3, and both match scores are then
        // cleared.
        Assert.Equal("POINT : 13", points.text);
        Assert.Equal(0, PlayerPrefs.GetInt("gameScore") + PlayerPrefs.GetInt("AIscore"));
    }

    static hitamCube Cube(int you, int ai, int level)
    {
        Scene.New();
        PlayerPrefs.SetInt("gameScore", you);
        PlayerPrefs.SetInt("AIscore", ai);
        PlayerPrefs.SetInt("level", level);
        PlayerPrefs.SetString("BdamanAI", "black");
        var h = Scene.Add<hitamCube>();
        h.hon = h.sound1 = h.sound2 = h.sound3 = Scene.Clip;
        // The other sounds share one unnamed clip, so Result can tell Yea from boo by name.
        h.Yea = new AudioClip { name = "Yea" };
        h.boo = new AudioClip { name = "boo" };
        h.tr = Scene.Obj("tr").transform;
        h.result = Scene.Obj("result").transform;
        h.win = Scene.Button(0.1f);
        h.lose = Scene.Button(0.2f);
        h.superr = Scene.Button(0.3f);
        // All three result images start hidden, so any one found enabled was turned on at the end
        // of the match.
        h.win.enabled = h.lose.enabled = h.superr.enabled = false;
        return h;
    }

    static string Result(hitamCube h, int contacts)
    {
        var hitam = new GameObject("hitam") { tag = "hitam" };
        for (int k = 0; k < contacts; k++) h.gameObject.SendMessage("OnCollisionEnter", new Collision(hitam));
        // Without any clip the null check gives an empty name, so " " means nothing was played and
        // no image was shown.
        return h.tr.audio.played.FirstOrDefault()?.name + " " + (h.win.enabled ? "win" : "") + (h.lose.enabled ? "lose" : "") + (h.superr.enabled ? "super" : "");
    }

    [Fact]
    public void TheFifthHitamContactEndsTheMatchWithAWinThatUnlocksTheNextLevel()
    {
        var h = Cube(3, 1, 1);
        h.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("red") { tag = "red" }));
        // Four hitam contacts, after one red contact, show nothing and leave stop unset; the fifth
        // ends the match.
        Assert.Equal(" ", Result(h, 4));
        Assert.Equal("", PlayerPrefs.GetString("stop"));
        Assert.Equal("Yea win", Result(h, 1));
        Assert.Equal("stop", PlayerPrefs.GetString("stop"));
        // A win on level 1 is expected to store level 3.
        Assert.Equal(3, PlayerPrefs.GetInt("level"));
        Scene.Loads("menu", 2);
    }

    [Theory]
    [InlineData(5, 1, "Yea super")]
    [InlineData(1, 3, "boo lose")]
    [InlineData(2, 2, " ")]
    public void ASuperWinLossOrTieShowsItsImageKeepsAHigherLevelAndReturnsToTheMenu(int you, int ai, string result)
    {
        var h = Cube(you, ai, 4);
        // Five contacts end each match: 5 to 1 is a super win, 1 to 3 a loss, and a 2 to 2 tie
        // plays nothing and shows nothing, while the stored level 4 stays.
        Assert.Equal(result, Result(h, 5));
        Assert.Equal(4, PlayerPrefs.GetInt("level"));
        Scene.Loads("menu", 2);
    }

    [Fact]
    public void PauseStopsTimeAndShowsThePanelAndResumeUndoesIt()
    {
        Scene.New();
        PlayerPrefs.SetInt("masa", 1);
        var panel = new GameObject("panel");
        var p = Scene.Add<pause>();
        var r = Scene.Add<resume>();
        p.main = r.main = panel;
        Engine.Frame();
        Assert.False(panel.active);
        // The first frame hides the panel and puts masa back to 0 even though it was seeded as 1.
        Assert.Equal(0, PlayerPrefs.GetInt("masa"));
        // SendMessage calls OnMouseDown at once, between frames, in place of a click.
        p.gameObject.SendMessage("OnMouseDown");
        Assert.True(panel.active && Time.timeScale == 0 && PlayerPrefs.GetInt("masa") == 1);
        r.gameObject.SendMessage("OnMouseDown");
        Assert.False(panel.active || Time.timeScale == 0 || PlayerPrefs.GetInt("masa") == 1);
    }
}
