using UnityEngine;
using Xunit;

public class MiniGame4Tests {
    static void ListenToEveryOrgan() {
        Play.Start("miniGame4");
        Host.Run(0.5f);
        Host.Touch(-2, -1);
        Host.Touch(0.3f, 1.5f);
        Host.Touch(-0.5f, 1.6f);
        Host.Touch(0, 0.4f);
        Host.Release();
        Host.Run(0.1f);
    }

    static int RaisedCurves(float nearJudgePoint) {
        int raised = 0;
        foreach (CurveIndex c in GameObject.Find("heartMachine").GetComponentsInChildren<CurveIndex>())
            if (c.transform.localPosition.y > 0.05f && Mathf.Abs(c.transform.localPosition.x) < nearJudgePoint) raised++;
        return raised;
    }

    [Fact]
    public void OrgansThenCuringTheRaisedCurvesEndWithTheBook() {
        ListenToEveryOrgan();
        Assert.True(Play.Printed("audio: irregularHeartClip"));
        for (int i = 0; i < 300 && RaisedCurves(9) > 0; i++) {
            if (RaisedCurves(0.4f) > 0) Host.Touch(0, -2);
            Host.Release();
        }
        Host.Run(2.1f);
        Assert.Equal("MainGame", Application.loadedLevelName);
    }

    [Fact]
    public void TouchWhileNoIllCurveIsAtTheJudgePointCuresNothing() {
        ListenToEveryOrgan();
        Host.Run(0.2f);
        Assert.Equal(0, RaisedCurves(0.5f));
        Host.Touch(0, -2);
        Host.Release();
        Assert.Equal(2, RaisedCurves(9));
    }
}
