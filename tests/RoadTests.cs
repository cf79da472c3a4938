/*
 * Drives the road test in scenes 7 and 23 and checks DrivingTestController's items: timing between
 * items, lanes, signals and failures. Private fields are read and written by reflection, so Open
 * can jump straight to item sn with shunXuTime set back, making it open at the next frame;
 * renaming those fields breaks these tests at run time.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class RoadTests
{
    static PlayerCar Car { get { return Play.Get<PlayerCar>(); } }
    static DrivingTestController Examiner { get { return Play.Get<DrivingTestController>(); } }

    static object Field(string name) { return typeof(DrivingTestController).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Examiner); }
    static void Field(string name, object value) { typeof(DrivingTestController).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Examiner, value); }

    /// <summary>The item numbered sn opens at the next frame, as if the previous one had just passed 5.5 s ago.</summary>
    static Play Open(int sn, params string[] then)
    {
        // The first second passes before sn and shunXuTime are overwritten, so the next frame sees
        // the values set here.
        var play = new Play("7").Do("wait 1");
        Field("sn", sn);
        Field("shunXuTime", -5);
        return play.Do(then);
    }

    static void Failed(string message) { Assert.Equal((message, false), (Car.myString, Car.power)); }

    [Fact]
    public void StartItemPassesInOrderAndTheMeetingOpens()
    {
        var play = new Play("23").Do("wait 5.1");
        // After 5.1 s the log holds exactly the scene load and the start clip.
        Assert.Equal(new[] { "loaded scene 23", "plays qiBuClip" }, play.Log);
        Assert.NotNull(Play.Shown("起步"));
        play.Do("wait 6", "hold q", "wait 0.1", "release q", "velocity 0 0 3", "wait 0.1", "hold q", "wait 0.1", "release q");
        Assert.Equal("plays gamePass", play.Log.Last());
        Assert.NotNull(Play.Shown("下一项目"));
        // After a pass the next item waits: 4.5 s later nothing new has played, and 1 s more
        // starts the meeting item.
        play.Do("wait 4.5");
        Assert.Equal("plays gamePass", play.Log.Last());
        play.Do("wait 1");
        Assert.Equal("plays huiCheClip", play.Log.Last());
        Assert.NotNull(Play.Shown("会车"));
    }

    [Fact]
    public void SignalBeforeTheCommandFailsAndGameOverRepeats()
    {
        // Holding q before the first command fails; after 13 more seconds the game-over sound has
        // played twice.
        var play = new Play("7").Do("hold q", "wait 5.1");
        Failed("命令之前，进行相关操作，失败！");
        play.Do("wait 13");
        Assert.Equal(2, play.Log.Count(l => l == "plays gameOver"));
    }

    [Fact]
    public void MovingOffWithoutTheSignalFails()
    {
        new Play("7").Do("wait 9.2", "velocity 0 0 1", "wait 0.1");
        Failed("没开转向灯就起步，失败！");
    }

    [Fact]
    public void TouchingALineFailsAtOnce()
    {
        new Play("7").Do("enter Line");
        Failed("您压线了！");
    }

    [Fact]
    public void ChecklistOkShowsWhenAllFiveAreTickedAndLoadsTheRoadTest()
    {
        var play = new Play("checklist").Do("click 325 125", "click 325 175", "click 325 225", "click 325 275");
        Assert.Null(Play.Shown("OK"));
        play.Do("click 325 325").Click("OK");
        Assert.Equal("23", Player.Scene);
    }

    [Fact]
    public void AnItemOpensOnlyFiveToSevenSecondsAfterThePreviousOne()
    {
        // The first item opens between 4.9 s and 5.1 s; with sn 1 and shunXuTime at -7, hcBool is
        // still false a second later.
        var play = new Play("7").Do("wait 4.9");
        Assert.False(Examiner.qbBool);
        play.Do("wait 0.2");
        Assert.True(Examiner.qbBool);
        play = new Play("7").Do("wait 1");
        Field("sn", 1);
        Field("shunXuTime", -7);
        play.Do("wait 1");
        Assert.False(Examiner.hcBool);
    }

    [Fact]
    public void LanesAreBandsOfX()
    {
        new Play("7");
        // Each pair is an x and its lane: 1 and 2 give isLeft, 3 isZhong, 4.95 and 5.5 isRight,
        // with exactly one flag true.
        foreach (var (x, lane) in new[] { (2f, "isLeft"), (1f, "isLeft"), (3f, "isZhong"), (5.5f, "isRight"), (4.95f, "isRight") })
        {
            Car.transform.localPosition = new Vector3(x, 0, 0);
            Examiner.LeftOrRight();
            Assert.Equal(new[] { lane == "isLeft", lane == "isZhong", lane == "isRight" }, new[] { (bool)Field("isLeft"), (bool)Field("isZhong"), (bool)Field("isRight") });
        }
    }

    [Fact]
    public void LaneChangePassesInTheOtherLane()
    {
        // Signalling 4.2 s after item 3 opens and moving 2 along x passes it, moving sn to 4 and
        // clearing bdBool.
        var play = Open(3, "wait 4.2", "hold q", "wait 0.1", "release q", "move 2 0 0", "wait 0.1", "hold q", "wait 0.1");
        Assert.Equal((4, false), (Field("sn"), Examiner.bdBool));
    }

    [Fact]
    public void LaneChangeFailsEightSecondsAfterTheSignal()
    {
        // At 7.6 s after the signal the engine still runs; by 8.1 s the lane-change failure is
        // set.
        var play = Open(3, "wait 4.2", "hold q", "wait 0.1", "release q", "wait 7.5");
        Assert.True(Car.power, Car.myString);
        play.Do("wait 0.5");
        Failed("打开转向灯8秒之后，不变道，失败！");
    }

    [Fact]
    public void StraightLinePassesAfterTwoHundredAndFailsOnDrift()
    {
        // At -5 speed, covering 201 along -z at x 5.5 passes item 8; at x 6.6 the width failure
        // comes after only 10.
        var play = Open(8, "velocity 0 0 -5", "wait 0.1", "move 5.5 0 -201", "wait 0.1");
        Assert.Equal(9, Field("sn"));
        Open(8, "velocity 0 0 -5", "wait 0.1", "move 6.6 0 -10", "wait 0.1");
        Failed("超出宽度范围，失败！");
    }
}
