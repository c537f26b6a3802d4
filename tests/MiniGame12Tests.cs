using UnityEngine;
using Xunit;

public class MiniGame12Tests {
    [Fact]
    public void ThermometerTowelAndPotionEndWithTheBook() {
        Play.Start("miniGame12");
        Host.Run(1);
        Host.Touch(-2, -1);
        Host.Touch(0, 0.3f);
        Host.Release();
        Host.Run(2);
        Assert.Equal(1 + 10 * 0.024212532f, GameObject.Find("mercury").transform.localScale.y, 5);
        Host.Run(3);
        Host.Touch(-2, -1);
        Host.Touch(0, 2);
        Host.Release();
        Host.Run(6.5f);
        Assert.Equal(Color.white, GameObject.Find("animal").GetComponent<Renderer>().material.color);
        Host.Touch(-2, -1);
        Host.Touch(0, 0.3f);
        Host.Release();
        Host.Run(6);
        Assert.True(Play.Printed("audio: drink"));
        Assert.Equal("MainGame", Application.loadedLevelName);
    }

    [Fact]
    public void ThermometerReleasedAwayFromTheMouthDoesNotMeasure() {
        Play.Start("miniGame12");
        Host.Run(1);
        Host.Touch(-2, -1);
        Host.Touch(1.5f, 0.3f);
        Host.Release();
        Host.Run(4);
        Assert.False(Play.Printed("thermometer plays measure"));
        Assert.True(GameObject.Find("thermometer").activeSelf);
    }
}
