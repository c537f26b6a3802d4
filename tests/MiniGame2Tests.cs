using UnityEngine;
using Xunit;

public class MiniGame2Tests {
    [Fact]
    public void FlashlightThenScopeOverEveryBacteriumEndWithTheBook() {
        Play.Start("miniGame2");
        Host.Run(0.5f);
        Host.Touch(-2, -1);
        Host.Touch(1, 0.5f);
        Host.Run(2);
        Host.Release();
        foreach (BacteriaScript b in GameObject.Find("background").GetComponentsInChildren<BacteriaScript>()) {
            Host.Touch(b.transform.position.x, b.transform.position.y);
            Host.Run(1.2f);
        }
        Host.Release();
        Assert.Equal(0, GameObject.Find("background").GetComponent<CreateBacteriaScript>().count);
        Host.Run(2);
        Assert.Equal("MainGame", Application.loadedLevelName);
    }

    [Fact]
    public void FlashlightReleasedAwayFromTheEarDoesNotStartTheBacteriaPart() {
        Play.Start("miniGame2");
        Host.Run(0.5f);
        Host.Touch(-2, -1);
        Host.Touch(-1, 0.5f);
        Host.Release();
        Host.Run(3);
        Assert.False(GameObject.Find("background").GetComponent<Renderer>().enabled);
    }
}
