using UnityEngine;
using Xunit;

public class MiniGame1Tests {
    [Fact]
    public void InjectionAndBandEndWithTheBook() {
        Play.Start("miniGame1");
        Host.Touch(-2, -1.2f);
        Host.Touch(1, -0.1f);
        Host.Release();
        Host.Touch(1, 0.6f);
        Host.Touch(1, -1);
        Host.Run(0.5f);
        Host.Release();
        Assert.True(Play.Printed("audio: hurtClip"));
        Host.Touch(-2, -1);
        Host.Touch(1, 0);
        Host.Release();
        Host.Run(3);
        Assert.True(Play.Printed("particles: stars emit"));
        Assert.Equal("MainGame", Application.loadedLevelName);
        Assert.Equal(1, PlayerPrefs.GetInt("stickers"));
    }

    [Fact]
    public void SyringeReleasedAwayFromTheSpotGoesBackToTheHand() {
        Play.Start("miniGame1");
        Host.Touch(-2, -1.2f);
        Host.Touch(0, 1);
        Host.Release();
        GameObject syringe = GameObject.Find("syringe");
        Assert.Equal(SyringeBehaviour.Game1State.syringeInHand, syringe.GetComponent<SyringeBehaviour>().state);
        Assert.Equal("hand", syringe.transform.parent.name);
    }
}
