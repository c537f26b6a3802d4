using UnityEngine;
using Xunit;

public class MiniGame5Tests {
    [Fact]
    public void EveryHiddenObjectBroughtBackEndsWithTheBook() {
        Play.Start("miniGame5");
        foreach (float x in new[] { -6f, 0, 6 }) {
            Host.Touch(0, -8);
            Host.Touch(x, 4);
            Host.Release();
        }
        Host.Run(0.1f);
        Assert.Equal("MainGame", Application.loadedLevelName);
    }

    [Fact]
    public void HandReleasedEmptyRemovesNothingAndGoesBack() {
        Play.Start("miniGame5");
        Host.Touch(0, -8);
        Host.Touch(-3, 0);
        Host.Release();
        Assert.Equal(3, ((Game5Behaviour)Object.FindObjectOfType(typeof(Game5Behaviour))).numberOfObject);
        Assert.Equal(-8, GameObject.Find("hand").transform.position.y);
    }
}
