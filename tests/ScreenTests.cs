/*
 * Checks the smaller screen scripts one at a time in a fresh scene: timed returns to the menu, ad
 * components added by count or at random, sizing of textures and fonts to the screen, spinning,
 * alpha pulsing, an object kept across level loads, and freezing a body on contact. Most tests add
 * the component, step frames, then read back the object's state.
 */
using UnityEngine;
using Xunit;

public class ScreenTests
{
    [Theory]
    [InlineData(0, "menu")]
    [InlineData(1, "last")]
    public void BackToMenuWaitsFourSecondsAndTakesALastFlagOnce(int last, string level)
    {
        Scene.New();
        // A last flag of 1 sends the return to "last" instead of "menu", and either way the flag
        // reads 0 afterwards.
        PlayerPrefs.SetInt("last", last);
        var b = Scene.Add<backmenu>();
        b.target = Scene.Button(0.5f);
        Scene.Tap(b.target);
        Scene.Loads(level, 4);
        Assert.Equal(0, PlayerPrefs.GetInt("last"));
    }

    [Fact]
    public void ClickingMenuuLoadsTheMenu()
    {
        Scene.New();
        // The click is sent straight as a message with no frame stepped, so the menu must load at
        // once.
        Scene.Add<menuu>().gameObject.SendMessage("OnMouseDown");
        Assert.Equal("menu", Application.loadedLevelName);
    }

    [Fact]
    public void EveryThirdStartAddsTheAdAndOpenAddAddsItOneStartInTwo()
    {
        Scene.New();
        for (int k = 1; k <= 6; k++)
        {
            var c = Scene.Add<callIklan>();
            Engine.Frame();
            // The count carries over across the six separate objects, so only the third and sixth
            // get a Menu2.
            Assert.Equal(k % 3 == 0, c.gameObject.GetComponent<Menu2>() != null);
        }
        int ads = 0;
        for (int k = 0; k < 200; k++)
        {
            var o = Scene.Add<openAdd>();
            Engine.Frame();
            if (o.gameObject.GetComponent<Menu2>() != null) ads++;
        }
        // One in two over 200 tries averages 100; the range 60 to 140 is wide so that random runs
        // do not fail the test.
        Assert.InRange(ads, 60, 140);
    }

    [Theory]
    [InlineData("guiScale", 240, 48)]
    [InlineData("guiScale1", 400, 144)]
    [InlineData("guiScale2", 80, 144)]
    [InlineData("guiScale3", 240, 96)]
    [InlineData("guiScale4", 96, 96)]
    [InlineData("guiScale5", 1600, 960)]
    public void TexturesAreSizedToTheScreenAtStart(string script, float width, float height)
    {
        Scene.New();
        var t = Scene.Add<GUITexture>();
        // Adds the script by its name, so one theory covers all six.
        t.gameObject.AddComponent(script);
        Engine.Frame();
        Assert.Equal(width, t.pixelInset.width, 3);
        Assert.Equal(height, t.pixelInset.height, 3);
    }

    [Fact]
    public void TextureAndFontFollowTheScreenEachFrame()
    {
        Scene.New();
        var t = Scene.Add<GUITexture>();
        var n = t.gameObject.AddComponent<guiScaleNew>();
        n.lebar = 0.5f;
        n.tinggi = 0.25f;
        var text = Scene.Add<GUIText>();
        text.gameObject.AddComponent<forGuitext>().saiz = 20;
        Engine.Frame();
        Assert.Equal(24, text.fontSize);
        Screen.width = 400;
        Engine.Frame();
        // After the width changes to 400, lebar 0.5 gives 200 and the font size drops from 24 to
        // 20, so sizes are worked out again each frame, not only at start.
        Assert.Equal(200, t.pixelInset.width);
        Assert.Equal(120, t.pixelInset.height);
        Assert.Equal(20, text.fontSize);
    }

    [Fact]
    public void SpinnersTurnHalfADegreeAndFiveDegreesAFrame()
    {
        Scene.New();
        var slow = Scene.Add<rotate>().transform;
        var fast = Scene.Add<rotate1>().transform;
        Engine.Frame();
        Engine.Frame();
        // Two frames give 1 degree for rotate and 10 for rotate1; only the quaternions' y parts
        // are compared.
        Assert.Equal(Quaternion.Euler(0, 1, 0).y, slow.rotation.y, 5);
        Assert.Equal(Quaternion.Euler(0, 10, 0).y, fast.rotation.y, 5);
    }

    [Fact]
    public void WarnaPulsesTheAlphaDownAndBack()
    {
        Scene.New();
        var t = Scene.Add<GUITexture>();
        t.gameObject.AddComponent<warna>();
        // Each 0.05-second frame moves alpha by 0.2, down to 0.2 and back up, holding at 0.8 for
        // one frame before falling again.
        foreach (var a in new[] { 0.8f, 0.6f, 0.4f, 0.2f, 0.4f, 0.6f, 0.8f, 0.8f, 0.6f })
        {
            Engine.Frame(0.05f);
            Assert.Equal(a, t.color.a);
        }
    }

    [Fact]
    public void DonDestroyIsKeptAndFollowsTheCameraUpToLevel6()
    {
        Scene.New();
        var d = Scene.Add<donDestroy>();
        foreach (var level in new[] { "menu", "last" })
        {
            new GameObject("Main Camera").transform.position = new Vector3(30, 0, 0);
            Engine.Frame();
            Application.LoadLevel(level);
        }
        Engine.Frame();
        Assert.Same(d.gameObject, GameObject.Find("o"));
        // The camera stands at x 30 in both levels, yet the kept object ends at x 20.
        Assert.Equal(20, d.transform.position.x);
    }

    [Fact]
    public void HoldFreezesItsBodyOnlyOnTheFloor()
    {
        Scene.New();
        var body = Scene.Add<Rigidbody>();
        body.gameObject.AddComponent<hold>();
        var wall = new GameObject("wall");
        body.gameObject.SendMessage("OnCollisionEnter", new Collision(wall));
        Assert.False(body.isKinematic);
        wall.tag = "lantai";
        body.gameObject.SendMessage("OnCollisionEnter", new Collision(wall));
        Assert.True(body.isKinematic);
    }
}
