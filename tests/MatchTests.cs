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
        s.transform.Rotate(0, 90, 0);
        Scene.Tap(fire);
        Scene.Tap(fire, TouchPhase.Stationary);
        Engine.Frame();
        Assert.Equal(2, PlayerPrefs.GetInt("hit"));
        Assert.Equal(10, GameObject.Find("marble(Clone)").rigidbody.velocity.x, 3);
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
        Assert.Equal(8, PlayerPrefs.GetInt("hitAI"));
        Assert.Equal(0, PlayerPrefs.GetInt("hit"));
    }
}
