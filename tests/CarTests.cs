/*
 * Drives the car scenes through Play commands and checks the PlayerCar's wheel colliders, gear,
 * lights, camera and GUI draws. GUI.Recorded holds what the last repaint drew, so tests find
 * labels by position and textures by name. Each test starts a new Play, so the helpers below look
 * objects up on every use.
 */
using UnityEngine;
using Xunit;

public class CarTests
{
    /// <summary>
    /// Looked up on each access rather than stored, so it follows whatever scene the latest command
    /// loaded.
    /// </summary>
    static PlayerCar Car { get { return Play.Get<PlayerCar>(); } }
    /// <summary>
    /// The steering readout is the label drawn at y 367; Find returns null when none was drawn, so
    /// reading text then throws and fails the test.
    /// </summary>
    static string WheelLabel { get { return GUI.Recorded.Find(d => d.kind == "label" && d.rect.y == 367).text; } }
    static bool Drawn(string texture) { return GUI.Recorded.Exists(d => d.texture == texture); }

    [Fact]
    public void AutomaticPedalsDriveAndBrakeTheWheels()
    {
        // Holding w for 0.2 s must put positive torque on the front-left wheel without setting the
        // hand brake.
        var play = new Play("6").Do("hold w", "wait 0.2");
        Assert.True(Car.FLwheel.motorTorque > 0);
        Assert.False(Car.handBrakeP);
        play.Do("release w", "hold s", "wait 0.5");
        Assert.True(Car.FRwheel.motorTorque < 0);
        // The car is given 2 units of forward speed before space is held, so the hand-brake checks
        // below run on a moving car: rear brake torque equals the rigidbody mass and front
        // stiffness reads 0.94.
        play.Do("release s", "velocity 0 0 2", "wait 0.1", "hold space", "wait 0.1");
        Assert.Equal(Car.rigidbody.mass, Car.BLwheel.brakeTorque);
        Assert.Equal(0, Car.FLwheel.motorTorque);
        Assert.Equal(0.94f, Car.FLwheel.forwardFriction.stiffness, 3);
    }

    [Fact]
    public void ManualGearsStallByTheRulesAndTheEngineRestarts()
    {
        // Clicking Auto leaves automatic mode; gear 1 is chosen with left shift held, and after
        // shift is let go the engine still runs at 0.2 s but has stalled 0.2 s later, leaving dang
        // at 1.
        var play = new Play("6").Click("Auto").Do("hold left shift", "hold 1", "wait 0.1", "release 1", "release left shift", "wait 0.2");
        Assert.True(Car.power);
        play.Do("wait 0.2");
        Assert.Equal((1, false), (Car.dang, Car.power));
        Assert.Equal("失败", WheelLabel);
        // Holding [ alone does not restart the engine; it restarts only once left shift is held as
        // well.
        play.Do("hold [", "wait 0.1");
        Assert.False(Car.power);
        play.Do("hold left shift", "wait 0.1", "release [");
        Assert.True(Car.power);
        // At 14 units of speed the shifts to 2 and then 3 are accepted; dropping to 2 units in
        // third with shift released stalls the engine.
        play.Do("velocity 0 0 14", "hold 2", "wait 0.1", "release 2", "hold 3", "wait 0.1", "release 3");
        Assert.Equal(3, Car.dang);
        play.Do("release left shift", "velocity 0 0 2", "wait 0.1");
        Assert.False(Car.power);
        play.Do("hold left shift", "hold [", "wait 0.1", "release [", "hold ]", "wait 0.1");
        Assert.False(Car.power);
    }

    [Fact]
    public void GearsAboveTheirSpeedLimitAreRefused()
    {
        var play = new Play("6").Click("Auto").Do("velocity 0 0 10", "wait 0.1", "hold left shift");
        // Each pair is a key pressed at 10 units of speed and the dang expected afterwards; for
        // example 1 leaves 0, 6 keeps the 4 from the step before, and r ends at 0.
        foreach (var (key, gear) in new[] { ("1", 0), ("2", 2), ("4", 4), ("6", 4), ("5", 5), ("r", 0) })
        {
            play.Do("hold " + key, "wait 0.1", "release " + key);
            Assert.Equal(gear, Car.dang);
        }
    }

    [Fact]
    public void SignalsFlashAndClearWhenTheWheelTurnsBack()
    {
        // Tapping e draws zhuanXiang[1]; 0.9 s later it is no longer drawn and the right lamp's
        // brightness reads 0.2.
        var play = new Play("6").Do("hold e", "wait 0.1", "release e");
        Assert.True(Drawn("zhuanXiang[1]"));
        play.Do("wait 0.9");
        Assert.False(Drawn("zhuanXiang[1]"));
        Assert.Equal(0.2f, Car.lightRight.brightness);
        play.Do("hold q", "wait 0.1", "release q");
        Assert.Equal((true, false), (Car.lightL, Car.lightR));
        // Dragging the wheel back to the left keeps the left signal on for the first 0.1 s and
        // clears it half a second later.
        play.Do("drag 512 210 400 500", "wait 0.1");
        Assert.True(Car.lightL);
        play.Do("wait 0.5");
        Assert.False(Car.lightL);
    }

    [Fact]
    public void DraggingTheWheelSteersTheFrontWheelsAndItCentresItself()
    {
        // A drag from 512,210 to 624,500 turns the wheel to 136.97, shown as 137; the right front
        // steer angle is that divided by 12, about 11.41, and the left front stays between 1 and
        // one degree below it.
        var play = new Play("6").Do("drag 512 210 624 500");
        Assert.Equal("137", WheelLabel);
        Assert.Equal(136.97f / 12, Car.FRwheel.steerAngle, 2);
        Assert.InRange(Car.FLwheel.steerAngle, 1, Car.FRwheel.steerAngle - 1);
        Assert.Equal(-114.1f, Car.wheel.localEulerAngles.z, 1);
        // With no further input, the readout and steer angles are back to zero within 0.3 s.
        play.Do("wait 0.3");
        Assert.Equal("0", WheelLabel);
        Assert.Equal(0, Car.FLwheel.steerAngle);
    }

    [Fact]
    public void TabChangesCameraAndKeysLookToTheMirrors()
    {
        // One tab press draws mainImage[1] and hides mL; a second press shows mL again, and
        // holding a for a second turns camera1 to a yaw between -40 and -10.
        var play = new Play("6").Do("hold tab", "wait 0.1", "release tab");
        Assert.True(Drawn("mainImage[1]"));
        Assert.False(Car.mL.activeSelf);
        play.Do("hold tab", "wait 0.1", "release tab", "hold a", "wait 1");
        Assert.True(Car.mL.activeSelf);
        Assert.InRange(Car.camera1.transform.localEulerAngles.y, -40, -10);
    }

    [Fact]
    public void NeedleFollowsTheSpeed()
    {
        new Play("6").Do("velocity 0 0 10", "wait 0.1");
        // At 10 units of speed the needle texture is drawn rotated by 30 * 1.2 - 47, that is -11
        // degrees.
        Assert.Equal(30 * 1.2f - 47, GUI.Recorded.Find(d => d.texture == "zhen").rotation, 2);
    }

    [Fact]
    public void ModeButtonSwitchesToPracticeThenReloads()
    {
        // The first click at 650,138 shows the practice message; a second click loads scene 6
        // again, so the log holds two loads and isTest is set.
        var play = new Play("6").Do("click 650 138");
        Assert.NotNull(Play.Shown("现在是自由练习模式！"));
        play.Do("click 650 138");
        Assert.Equal(2, play.Log.Count(l => l == "loaded scene 6"));
        Assert.True(Car.isTest);
    }

    [Fact]
    public void ClockCutsTheEngineOnlyInExamMode()
    {
        // At 240 s the engine runs and the clock reads 0:00; at 241.1 s it is off in exam mode but
        // stays on after the practice click.
        new Play("6").Do("wait 240");
        Assert.True(Car.power);
        Assert.NotNull(Play.Shown("0:00"));
        new Play("6").Do("wait 241.1");
        Assert.False(Car.power);
        new Play("6").Do("click 650 138", "wait 241.1");
        Assert.True(Car.power);
    }

    [Fact]
    public void BottomButtonsLoadTheScenesAndQuitAsksFirst()
    {
        var play = new Play("6");
        foreach (var (button, scene) in new[] { ("倒车入库", "2"), ("半坡定点", "3"), ("侧位停车", "4"), ("曲线行驶", "5"), ("直角拐弯", "6"), ("外路练车", "7"), ("返回", "1") })
        {
            play.Click(button);
            Assert.Equal(scene, Player.Scene);
            if (scene == "7") play.Do("scene 6");
        }
        // Cancel must leave QuitRequested false; only Confirm sets it.
        play.Do("scene 6").Click("退出").Click("取消");
        Assert.False(Player.QuitRequested);
        play.Click("退出").Click("确认");
        Assert.True(Player.QuitRequested);
    }

    [Fact]
    public void SettingsAreSavedRestoredAndReset()
    {
        // These clicks leave the volume at 0.2, which survives loading scene 2, while clicking
        // 698,269 before a reload brings it back to 0.
        var play = new Play("6").Click("设置").Do("click 332 269", "click 597 368", "click 597 368", "click 511 367");
        Assert.Equal(0.2f, Car.myVolume, 3);
        play.Do("scene 2");
        Assert.Equal(0.2f, Car.myVolume, 3);
        play.Click("设置").Do("click 698 269", "scene 2");
        Assert.Equal(0, Car.myVolume);
    }

    [Fact]
    public void TouchZonesDriveTheMobileLayout()
    {
        // In the mobile layout fixed screen points act as controls: 984,440 gives torque, 864,464
        // brakes, a drag from 150,250 turns the wheel to 90, 753,460 draws dangImage[5] and 65,212
        // sets the left signal.
        var play = new Play("2", isPC: false).Do("touch 984 440 began", "wait 0.2");
        Assert.True(Car.FLwheel.motorTorque > 0);
        Assert.True(Drawn("youMenShaChe[7]"));
        play.Do("touch 984 440 ended", "touch 864 464 began");
        Assert.True(Car.brake);
        play.Do("touch 150 250 began", "touch 250 380 moved");
        Assert.Equal("90", WheelLabel);
        play.Do("touch 753 460 began", "wait 0.2");
        Assert.True(Drawn("dangImage[5]"));
        play.Do("touch 65 212 began");
        Assert.True(Car.lightL);
        float Yaw() => Car.camera1.transform.localEulerAngles.y;
        // A 100-pixel drag in the look area gives a yaw of -20; once that finger ends, the yaw is
        // back to 0 while the wheel touch keeps moving.
        play.Do("touch 500 300 began", "touch 600 300 moved", "wait 0.5");
        Assert.Equal(-20, Yaw(), 0);
        // A second finger lets go of the look area while the first still turns the wheel.
        Input.AddTouch(new Vector2(150, 200), TouchPhase.Moved);
        Input.AddTouch(new Vector2(600, 276), TouchPhase.Ended);
        play.Do("wait 1");
        Assert.Equal(0, Yaw(), 0);
    }

    [Fact]
    public void UsbWheelAndPedalsDriveTheSameCar()
    {
        var play = new Play("6").Do("joystick on").Click("Auto").Do("axis LiHeQi 1", "button 15 1", "wait 0.1");
        Assert.Equal(1, Car.dang);
        // Motor torque scales with 1.1 minus LiHeQi: 0.6 at 0.5 against 0.8 at 0.3, a ratio of
        // 0.75.
        play.Do("button 29 1", "wait 0.1", "axis LiHeQi 0.5", "wait 0.04");
        float halfClutch = Car.FLwheel.motorTorque;
        play.Do("axis LiHeQi 0.3", "wait 0.04");
        Assert.Equal((1.1f - 0.5f) / (1.1f - 0.3f), halfClutch / Car.FLwheel.motorTorque, 3);
        // FangXiangPan 0.5 gives a 270 readout and 270 / 12 = 22.5 degrees of steer; button 26
        // sets the left signal and YouMenShaChe -0.5 gives 75 brake torque.
        play.Do("axis FangXiangPan 0.5", "button 26 1", "axis YouMenShaChe -0.5", "wait 0.1");
        Assert.Equal("270", WheelLabel);
        Assert.Equal(22.5f, Car.FRwheel.steerAngle, 2);
        Assert.True(Car.lightL);
        Assert.Equal(75, Car.FLwheel.brakeTorque, 2);
        play.Do("button 27 1", "wait 0.1", "button 15 0", "button 26 0", "button 27 0", "joystick off");
        Assert.True(Drawn("mainImage[1]"));
    }

    [Fact]
    public void WheelsFollowTheirCollidersAndBrakingLeavesSkidMarks()
    {
        var play = new Play("6").Do("ground Road", "wait 0.1");
        var marks = Play.Get<Skidmarks>().marks;
        Assert.Empty(marks);
        // At 5 units of speed, ten marks and a smoke clone appear within 0.1 s.
        play.Do("move 0 0 10", "velocity 0 0 5", "wait 0.1");
        Assert.Equal(new Vector3(-0.75f, 0.25f, 11.3f), Car.FL.position);
        Assert.Equal(10, marks.Count);
        // Marks 0 and 1 start strips with -1, 2 continues 0 and 4 continues 2, so successive marks
        // of one strip sit two apart.
        Assert.Equal(new[] { -1, -1, 0, 2 }, new[] { marks[0].lastIndex, marks[1].lastIndex, marks[2].lastIndex, marks[4].lastIndex });
        Assert.Contains(Player.Objects, o => o.name == "smoke(Clone)");
        // Without ground under the wheels no further marks are added.
        play.Do("ground none", "wait 0.1");
        Assert.Equal(10, marks.Count);
    }
}
