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
        Assert.Equal("ENTER YOUR NAME", PlayerPrefs.GetString("nama"));
        Input.inputString = new string('\b', 15) + "ALI";
        Engine.Frame();
        var shown = Scene.Add<GUIText>("p");
        shown.gameObject.AddComponent<player>();
        Engine.Frame();
        Assert.Equal("ALI", shown.text);
        Assert.Null(Application.loadedLevelName);

        Application.LoadLevel("nama");
        Scene.Add<nama>();
        Engine.Frame();
        Assert.Equal("menu", Application.loadedLevelName);
        Assert.Equal("ALI", PlayerPrefs.GetString("nama"));
    }
}
