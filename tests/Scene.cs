using UnityEngine;
using Xunit;

// The engine stand-in holds one scene in static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds scene objects as the editor would hold them and plays the player's part.
/// </summary>
static class Scene
{
    public static readonly AudioClip Clip = new AudioClip();

    public static void New() => Engine.Reset("nama", "menu", "levelselect", "change", "help", "fight", "fight 1", "fight 2", "fight 3", "fight 4", "last");

    /// <summary>
    /// An object with an AudioSource, as every scripted object here has.
    /// </summary>
    public static GameObject Obj(string name)
    {
        var go = new GameObject(name);
        go.AddComponent<AudioSource>();
        return go;
    }

    public static T Add<T>(string name = "o") where T : Component, new() => Obj(name).AddComponent<T>();

    /// <summary>
    /// A 20-pixel button at x (a share of the screen width) on the bottom edge.
    /// </summary>
    public static GUITexture Button(float x)
    {
        var b = Add<GUITexture>("b" + x);
        b.transform.position = new Vector3(x, 0, 0);
        b.pixelInset = new Rect(0, 0, 20, 20);
        return b;
    }

    public static Transform At(float x)
    {
        var t = new GameObject("t" + x).transform;
        t.position = new Vector3(x, 0, 0);
        return t;
    }

    public static void Tap(GUITexture b, TouchPhase phase = TouchPhase.Began)
    {
        Input.touches.Add(new Touch { phase = phase, position = new Vector2(b.transform.position.x * Screen.width + 5, 5) });
        Engine.Frame();
    }

    public static void Run(float seconds)
    {
        for (int f = 0; f < seconds * 32; f++) Engine.Frame();
    }

    /// <summary>
    /// Nothing loads for about the given seconds, then the level does (null: none).
    /// </summary>
    public static void Loads(string level, float after)
    {
        Run(after - 0.1f);
        Assert.Null(Application.loadedLevelName);
        Run(0.2f);
        Assert.Equal(level, Application.loadedLevelName);
    }
}
