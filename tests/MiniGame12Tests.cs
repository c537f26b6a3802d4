using UnityEngine;
using Xunit;

public class MiniGame12Tests {
    static void ThermometerTo(float x) {
        Play.Start("miniGame12");
        Host.Run(1);
        Host.Touch(-2, -1);
        Host.Touch(x, 0.3f);
        Host.Release();
    }

    [Fact]
    public void ThermometerTowelAndPotionEndWithTheBook() {
        ThermometerTo(0);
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
        ThermometerTo(1.5f);
        Host.Run(4);
        Assert.False(Play.Printed("thermometer plays measure"));
        Assert.True(GameObject.Find("thermometer").activeSelf);
    }
}
