// Plays the engine's part for the game's first scene only: builds the name-entry scene as the
// editor would hold it, types the name given into the field, taps OK and runs frames until a
// level loads.
using System;
using UnityEngine;

if (args.Length != 1)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- NAME");
    return 1;
}

Engine.Reset("nama", "menu");
new GameObject("name entry").AddComponent<nama>();
var ok = new GameObject("OK");
var button = ok.AddComponent<GUITexture>();
button.transform.position = new Vector3(0.5f, 0.2f, 0);
button.pixelInset = new Rect(-50, -20, 100, 40);
ok.AddComponent<AudioSource>();
var click = ok.AddComponent<next>();
click.eo = button;
click.nextt = ok.transform;
click.audi = new AudioClip();
Engine.Frame();

Input.inputString = new string('\b', "ENTER YOUR NAME".Length) + args[0];
Engine.Frame();
Input.touches.Add(new Touch { phase = TouchPhase.Began, position = new Vector2(400, 96) });
while (Application.loadedLevelName == null) Engine.Frame();

Console.WriteLine("nama: " + PlayerPrefs.GetString("nama"));
Console.WriteLine("level: " + PlayerPrefs.GetInt("level"));
Console.WriteLine("Bdaman: " + PlayerPrefs.GetString("Bdaman"));
Console.WriteLine("loaded: " + Application.loadedLevelName);
return 0;
