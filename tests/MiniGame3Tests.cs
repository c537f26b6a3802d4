using UnityEngine;
using Xunit;

public class MiniGame3Tests {
    static void TakeOintment() {
        Play.Start("miniGame3");
        Host.Run(0.5f);
        Host.Touch(-2, -1);
        Host.Touch(0, -2);
        Host.Release();
    }

    [Fact]
    public void SevenCreamsOnEveryBumpEndWithTheBook() {
        TakeOintment();
        BumpCreatorScript creator = (BumpCreatorScript)Object.FindObjectOfType(typeof(BumpCreatorScript));
        foreach (GameObject bump in creator.bumpList.ToArray()) {
            for (int i = 0; i < 7; i++) {
                Host.Touch(bump.transform.position.x, bump.transform.position.y);
                Host.Release();
            }
        }
        Assert.Empty(creator.bumpList);
        Host.Run(3);
        Assert.Equal("MainGame", Application.loadedLevelName);
    }

    [Fact]
    public void PressingAwayFromTheBumpsAddsNoCreamAndPlaysWrong() {
        TakeOintment();
        Host.Touch(0, -2);
        Host.Release();
        BumpCreatorScript creator = (BumpCreatorScript)Object.FindObjectOfType(typeof(BumpCreatorScript));
        foreach (GameObject bump in creator.bumpList) Assert.Equal(0, bump.GetComponent<BumpScript>().creamCount);
        Assert.True(Play.Printed("head plays wrong"));
    }
}
