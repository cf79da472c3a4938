/*
 * Runs the exam scenes 2 to 6 through trigger enter and exit commands and checks each check
 * component's stage and the car's message, win flag and engine state. Won and Failed compare these
 * as tuples, so a mismatch shows every value at once, and every failure expected here also cuts
 * the engine.
 */
using UnityEngine;
using Xunit;

public class CheckTests
{
    static PlayerCar Car { get { return Play.Get<PlayerCar>(); } }
    const string End = "考试结束！(本方法只供参考，要学会举一反三！)";
    const string WrongOrder = "考试流程错误，请按照提示练习！)";

    static void Won() { Assert.Equal((End, true, true), (Car.myString, Car.isWin, Car.power)); Assert.True(GUI.Recorded.Exists(d => d.texture == "imageWin")); }
    static void Failed(string message) { Assert.Equal((message, false), (Car.myString, Car.power)); }

    [Fact]
    public void ReverseParkingAdvancesMarkerByMarkerToTheEnd()
    {
        var play = new Play("2");
        // Twelve marker events in this order take ReverseGarageCheck to stage 12; touching Line
        // afterwards ends in the win screen rather than a failure.
        foreach (var step in new[] { "exit Right", "enter Center", "exit Center", "enter Center", "exit Center", "enter Left", "exit Left",
                                     "enter Center", "exit Center", "enter Center", "exit Center", "enter Right" })
            play.Do(step + "Marker");
        play.Do("wait 0.1", "enter Line");
        Assert.Equal(12, Play.Get<ReverseGarageCheck>().stage);
        Won();
    }

    [Theory]
    [InlineData("exit RightMarker", "enter LeftMarker", WrongOrder)]
    [InlineData("exit RightMarker", "enter Line", "您压线了！")]
    public void ReverseParkingFailsOnAMarkerOutOfOrderOrALine(string first, string second, string message)
    {
        // A marker out of sequence or a line touched after the first marker each fails with its
        // own message and the failure text on the readout.
        new Play("2").Do(first, second, "wait 0.1");
        Failed(message);
        Assert.Equal("失败", GUI.Recorded.Find(d => d.rect.y == 367).text);
    }

    static Play ClimbTo(float stop)
    {
        // Starts on RightLine at speed, passes z 0, then stops at z stop with zero speed.
        return new Play("3").Do("ground RightLine", "velocity 0 0 3", "wait 0.1", "move 0 0 0", "wait 0.1",
            "move 0 0 " + stop, "velocity 0 0 0", "wait 0.1");
    }

    [Fact]
    public void HillStartPassesAfterAStopInTheWindow()
    {
        // A stop at 11.5 lies in the window, so driving on to 12.6 wins.
        ClimbTo(11.5f).Do("velocity 0 0 1", "move 0 0 12.6", "wait 0.1");
        Won();
    }

    /// <summary>
    /// 10.5 is outside the stop window; stopping at 11.5 and then being at 11.3 counts as rolling
    /// back.
    /// </summary>
    [Theory]
    [InlineData(10.5f, "move 0 0 10.5", "停车点，超出了范围！")]
    [InlineData(11.5f, "move 0 0 11.3", "您在坡上向后溜车了！")]
    public void HillStartFailsOnAStopOutsideTheWindowOrRollingBack(float stop, string then, string message)
    {
        ClimbTo(stop).Do(then, "wait 0.1");
        Failed(message);
    }

    [Fact]
    public void HillStartFailsWhenTheWheelLeavesTheLine()
    {
        // On Road ground the right wheel is off the line, which fails within 0.1 s of moving.
        new Play("3").Do("ground Road", "velocity 0 0 3", "wait 0.1", "move 0 0 1", "wait 0.1");
        Failed("右车轮没有压住右面那条黄线！");
    }

    [Fact]
    public void HillStartFailsWhenTheStopWindowIsPassed()
    {
        new Play("3").Do("ground RightLine", "velocity 0 0 3", "wait 0.1", "move 0 0 0", "wait 0.1", "move 0 0 12.2", "wait 0.1");
        Failed("您没有在规定的地点停车！");
    }

    [Fact]
    public void SideParkingAdvancesToTheEndAndFailsOnALine()
    {
        // DoorMarker first is out of order and leaves stage at 0; the seven events after it finish
        // the scene.
        var play = new Play("4").Do("enter DoorMarker");
        Assert.Equal(0, Play.Get<GarageEntryCheck>().stage);
        foreach (var step in new[] { "enter Entry", "exit Entry", "enter Door", "exit Door", "enter Door", "exit Door", "enter Entry" })
            play.Do(step + "Marker");
        play.Do("wait 0.1");
        Won();
        new Play("4").Do("enter EntryMarker", "enter Line");
        Failed("您压线了！");
    }

    [Fact]
    public void CurveAdvancesToTheEndAndFailsOnALine()
    {
        var play = new Play("5").Do("enter FinishZone");
        Assert.Equal(0, Play.Get<LaneTestTrigger>().Stage);
        play.Do("enter LeftLineZone", "exit LeftLineZone", "enter FinishZone", "exit FinishZone", "wait 0.1");
        Won();
        new Play("5").Do("enter LeftLineZone", "enter Line");
        Failed("您压线了！");
    }

    [Fact]
    public void RightAngleTurnIsFreeDriving()
    {
        // In scene 6 a line touch neither fails nor stops the engine.
        new Play("6").Do("enter Line", "wait 0.1");
        Assert.True(Car.power);
    }
}
