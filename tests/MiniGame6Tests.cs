using UnityEngine;
using Xunit;

public class MiniGame6Tests {
    static void XRay() {
        Play.Start("miniGame6");
        Host.Touch(-3, -2);
        Host.Touch(0, 0.1f);
        Host.Release();
        Host.Run(1.1f);
    }

    [Fact]
    public void XRayThenEveryBoneTurnedAndPlacedEndWithTheBook() {
        XRay();
        Host.Touch(-0.6f, -0.6f);
        Host.Release();
        Host.Touch(-0.6f, -0.6f);
        Host.Touch(0, -0.3f);
        Host.Release();
        Host.Touch(0.6f, -0.6f);
        Host.Touch(0.3f, 0);
        Host.Release();
        Host.Run(2.1f);
        Assert.Equal("MainGame", Application.loadedLevelName);
    }

    [Fact]
    public void BoneReleasedFarFromItsPlaceStaysUnplaced() {
        XRay();
        Host.Touch(0.6f, -0.6f);
        Host.Touch(-1, 0.8f);
        Host.Release();
        Assert.False(GameObject.Find("bone2").GetComponent<GameBoneBehaviour>().placed);
    }
}
